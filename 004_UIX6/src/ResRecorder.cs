using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Put on a prefab when its bundle is built: lists the textures and meshes the prefab uses, so
/// ResItem can unload them one by one.
/// </summary>
public class ResRecorder : MonoBehaviour
{
    public List<Object> assetList = new List<Object>();
}
