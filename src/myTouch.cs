/*
 * Logs each touch start that EasyTouch reports, subscribing while enabled and unsubscribing when
 * disabled or destroyed.
 */
using UnityEngine;

public class myTouch : MonoBehaviour 
{
	void OnEnable()
	{
		EasyTouch.On_TouchStart+=On_TouchStart;
	}
	
	void OnDisable()
	{
		EasyTouch.On_TouchStart-=On_TouchStart;
	}
	void OnDestroy()
	{
		EasyTouch.On_TouchStart-=On_TouchStart;
	}
	
	public void On_TouchStart (Gesture gesture)
	{
		Debug.Log("Touch in "+gesture.position);
	}
}
