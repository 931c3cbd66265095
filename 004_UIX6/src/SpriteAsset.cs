using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Sprite 序列AnimationAsset 脚本
/// </summary>
public class SpriteAsset : ScriptableObject
{

    public Texture texSource;
    /// <summary>
    /// Frames cut from texSource, one entry per sprite.
    /// </summary>
    public List<SpriteInfor> listSpriteInfor;
}
