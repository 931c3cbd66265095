using UnityEngine;
using System;

/// <summary>
/// 精灵动画 标签信息结构
/// </summary>
[Serializable]
public class SpriteTagInfor
{
    /// <summary>
    /// 名称
    /// </summary>
    public string name;
    /// <summary>
    /// 序号
    /// </summary>
    public int index;
    /// <summary>
    /// 尺寸
    /// </summary>
    public Vector2 size;
}
