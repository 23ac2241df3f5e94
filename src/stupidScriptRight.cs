/*
 * Mirrors the left-moving script but slides the object right once the speed-dependent delay
 * passes. Movement happens only when StartTimer is called, once per frame. Modes 0 and 3 slide
 * without limit, mode 1 is capped, and other g_type values do nothing.
 */
using UnityEngine;

public class stupidScriptRight : MonoBehaviour {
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
		            // Movement starts after 1/curSpeed seconds, at 2*curSpeed units per second;
		            // curSpeed 4 waits 0.25 s and then moves 8 units per second.
		            if(openningTimer > (timeToGo / curSpeed))
		                transform.position = new Vector3(transform.position.x + Time.deltaTime * 2 * curSpeed, transform.position.y, transform.position.z);
			    break;
			case 1:
					openningTimer += Time.deltaTime * (timeToGo);
					// limiter adds each x step, so travel stops near 0.15 units.
					if(openningTimer > (timeToGo / curSpeed)  && limiter < 0.15)
					{
						transform.position = new Vector3(transform.position.x + Time.deltaTime * 2 * curSpeed, transform.position.y, transform.position.z);
						limiter += Time.deltaTime*2*curSpeed;
					}
				break;
			case 3:
					openningTimer += Time.deltaTime * (timeToGo);
		            if(openningTimer > (timeToGo / curSpeed) )
		                transform.position = new Vector3(transform.position.x + Time.deltaTime * 2 * curSpeed, transform.position.y, transform.position.z);

				break;

        }
    }
}
