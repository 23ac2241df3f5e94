/*
 * Slides the object left along x after a speed-dependent delay. Update is empty, so the object
 * moves only when something calls StartTimer, and the Time.deltaTime steps assume it is called
 * once per frame. g_type picks the mode, and any value other than 0, 1 or 2 does nothing.
 */
using UnityEngine;

public class stupidScript : MonoBehaviour {
    public bool isStarted = false;
    public float openningTimer = 0;

    float timeToGo = 5;

	public float limiter =0;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update () {
		
	}

    public void StartAll()
    {
    }

    public void StartTimer(float curSpeed, int g_type)
    {
        switch (g_type)
        {
			case 0:
		            openningTimer += Time.deltaTime * timeToGo;
		            // The timer grows by 5 per second against a threshold of 5 divided by
		            // curSpeed, so movement starts after 1/curSpeed seconds; curSpeed 2 passes 2.5
		            // after 0.5 s.
		            if(openningTimer > (timeToGo / curSpeed))
		                transform.position = new Vector3(transform.position.x - Time.deltaTime * 2 * curSpeed, transform.position.y, transform.position.z);
				break;
			case 1:
					openningTimer += Time.deltaTime * (timeToGo);
					// limiter gets the same step as x, so it tracks the distance moved and stops
					// the slide at about 0.3 units.
					if(openningTimer > (timeToGo / curSpeed) && limiter < 0.3)
					{
						transform.position = new Vector3(transform.position.x - Time.deltaTime * 2 * curSpeed, transform.position.y, transform.position.z);
						limiter += Time.deltaTime*2*curSpeed;
					}
				break;

				case 2:
					openningTimer += Time.deltaTime * (timeToGo);
		            if(openningTimer > (timeToGo / curSpeed) )
		                transform.position = new Vector3(transform.position.x - Time.deltaTime * 2 * curSpeed, transform.position.y, transform.position.z);
				break;

        }
    }
}
