/*
 * Holds fog color and start/end distances, defaulting to grey from 1 to 20.
 */
using UnityEngine;

public class ScreenFogParameters
{
    public Color FogColor = Color.grey;
    public float FogStart = 1f;
    public float FogEnd = 20f;
}
