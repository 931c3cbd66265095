/*
 * Holds two tunable sampling values: distance in 0–0.5, strength in 1–5.
 */
using UnityEngine;

public class RadiaBlurParameter
{
    [Range(0.0f, 0.5f)]
		public float SamplerDist = 0.17f;
    [Range(1.0f, 5.0f)]
		public float SamplerStrength = 2.09f;
}
