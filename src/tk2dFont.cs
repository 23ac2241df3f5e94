/*
 * Serializable glyph data for a tk2d font, including corner positions, UVs, flip flag, gradient
 * UVs and advance, plus kerning amounts for character pairs.
 */
using System;
using UnityEngine;
using Color = UnityEngine.Color;

// Internal definition
[System.Serializable]
public class tk2dFontChar
{
	public Vector3 p0, p1;
	public Vector3 uv0 = new Vector3(0,0);
	public Vector3 uv1 = new Vector3(0,0);
	public bool flipped = false;
    public Vector2[] gradientUv;
	public float advance = 0.0f;
}

// Kerning
[System.Serializable]
public class tk2dFontKerning
{
	public int c0, c1;
	public float amount;
}
