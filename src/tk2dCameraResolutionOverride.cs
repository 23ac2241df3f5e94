/*
 * Holds a scale for one resolution, which applies only on an exact pixel width and height match.
 */
using System;
using UnityEngine;

[System.Serializable]
public class tk2dCameraResolutionOverride
{
    public int width;
    public int height;
	public float scale;

	public bool Match(int pixelWidth, int pixelHeight)
	{
		return pixelWidth == width && pixelHeight == height;
	}
}
