/*
 * Plain holder of god-ray settings: sun colour, density, decay, exposure and alpha, slider-limited
 * by Range.
 */
using UnityEngine;

// 光曝参数
public class GodRayParameter
{
    public Color SunColor = Color.white;
    [Range(0, 1)]
    public float Density = 0.167f;      // 贴图的权重
    [Range(0, 1)]
    public float Decay = 0.982f;        // 各向衰弱
    [Range(0, 10)]
    public float Exposure = 1.01f;      // 曝精
    [Range(0, 1)]
    public float Alpha = 0.5f;
}
