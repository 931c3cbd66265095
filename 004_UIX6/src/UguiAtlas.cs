using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sits on an atlas prefab and carries its UguiAtlasAsset (texture, material, sprites).
/// </summary>
public class UguiAtlas : MonoBehaviour
{
    [SerializeField] protected UguiAtlasAsset _impl = new UguiAtlasAsset();

    public UguiAtlasAsset impl
    {
        get { return _impl; }
    }

    public Texture2D texture
    {
        get { return _impl.texture; }
    }

    public Material material
    {
        get { return _impl.material; }
    }

    public Sprite GetSprite(string name)
    {
        return _impl.GetSprite(name);
    }

    public List<Sprite> GetAllSprite()
    {
        return _impl.GetAllSprite();
    }
}
