// Stand-in for the EasyTouch input asset: the host reports a touch and the scripts that
// subscribed to On_TouchStart hear of it.
using System;
using UnityEngine;

public class Gesture
{
	public Vector2 position;
}

public static class EasyTouch
{
	public static event Action<Gesture> On_TouchStart;

	// The host reports that a finger touched the screen at this point.
	public static void TouchStart(Vector2 point)
	{
		On_TouchStart?.Invoke(new Gesture { position = point });
	}
}
