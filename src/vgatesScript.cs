/*
 * After StartAll, Update lowers the object on every frame at a rate set by the given speed.
 */
using UnityEngine;

public class vgatesScript : MonoBehaviour {

    public bool isStarted = false;
    public float openningTimer = 0;
    private float curSpeed;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (isStarted == true)
        {
            openningTimer += Time.deltaTime * (10);
 
            	transform.position = new Vector3(transform.position.x, transform.position.y - Time.deltaTime * 0.5f * curSpeed, transform.position.z);
        }
    }

    public void StartAll(float speed)
    {
        isStarted = true;
        // The speed is doubled here and halved in Update, so the object falls speed units per
        // second; speed 3 gives 3 units per second.
        curSpeed = speed * 2;
    }
}
