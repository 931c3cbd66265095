using UnityEngine;
using System;

/// <summary>
/// Sprite 信息（帧信息）
/// </summary>
[Serializable]
public class SpriteInfor
{
    /// <summary>
    /// 名称
    /// </summary>
    public string name;
    /// <summary>
    /// ID（排序）
    /// </summary>
    public int ID;
    /// <summary>
    /// 图片坐标
    /// </summary>
    public Vector2 pivot;
    /// <summary>
    /// 切图矩阵
    /// </summary>
    public Rect rect;
    /// <summary>
    /// 切图片
    /// </summary>
    public Sprite sprite;
}
