/*
 * Plain holder of depth-of-field settings; Range attributes bound their Inspector sliders.
 */
using UnityEngine;

// 景深参数
public class DofParameter
{
    [Range(0, 1)]
    public float FocalDistance = 0.1f;
    [Range(0, 1)]
    public float OffsetDistance = 0.1f;
    [Range(0, 10)]
    public int DepthLevel = 5;
}
