/*
 * Plain holder of HDR bloom settings: threshold, alpha, brightness, gloss and blur colour.
 */
using UnityEngine;

// 光泽参数
public class HdrBloomParameter
{
    [Range(0, 1)]
    public float Drak = 0.2f;           // 亮度阀值
    [Range(0, 1)]
    public float Alpha = 0.5f;
    [Range(0, 1)]
    public float Brightness = 0.5f;       // 亮度
    [Range(0, 20)]
    public float Gloss = 10;        // 亮度系数
    public Color BlurColor = new Color(1, 1, 1, 1);
}
