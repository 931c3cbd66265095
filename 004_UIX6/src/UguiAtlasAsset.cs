/*
 * Holds a serializable sprite atlas record (name, texture, material, raw size and a sprite list)
 * and looks sprites up by name. GetSprite builds a name dictionary from the list on its first
 * call. ResetSprite swaps the list and drops that dictionary so the next lookup rebuilds it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class UguiAtlasAsset
{
    [SerializeField] protected string _atlasName;
    [SerializeField] protected Texture2D _texture;
    [SerializeField] protected Material _material;
    [SerializeField] protected int _rawTexWidth = -1;
    [SerializeField] protected int _rawTexHeight = -1;
    [SerializeField] protected List<Sprite> _spriteList = new List<Sprite>();
    /// <summary>
    /// Not serialized, so it is null after loading and is filled on demand by TryInitDict.
    /// </summary>
    protected Dictionary<string, Sprite> _spriteDict;


    public string atlasName
    {
        get { return _atlasName; }
        set { _atlasName = value; }
    }

    public void LoadSpriteFromUIAtlasFolder()
    {
    }

    public Texture2D texture
    {
        get { return _texture; }
        set { _texture = value; }
    }

    public Material material
    {
        get { return _material; }
        set { _material = value; }
    }

    public int rawTexWidth
    {
        get { return _rawTexWidth; }
        set { _rawTexWidth = value; }
    }

    public int rawTexHeight
    {
        get { return _rawTexHeight; }
        set { _rawTexHeight = value; }
    }


    public int GetSpriteCount()
    {
        return _spriteList.Count;
    }

    public void ResetSprite(List<Sprite> list)
    {
        // The caller's list is kept by reference. Clearing the dictionary makes the next GetSprite
        // index the new list instead of the old one.
        _spriteList = list;
        _spriteDict = null;
    }

    private void TryInitDict()
    {
        if (_spriteDict == null)
        {
            _spriteDict = new Dictionary<string, Sprite>(_spriteList.Count);
            for (int i = 0, count = _spriteList.Count; i < count; i++)
            {
                Sprite sprite = _spriteList[i];
                // Null entries are skipped. For duplicate names the later entry overwrites the
                // earlier, so sprites named "icon" at indexes 0 and 3 resolve to index 3.
                if (sprite == null) { continue; }
                _spriteDict[sprite.name] = sprite;
            }
        }
    }

    public Sprite GetSprite(string name)
    {
        Sprite sprite = null;
        TryInitDict();
        // Leaves sprite null when the name is absent.
        _spriteDict.TryGetValue(name, out sprite);
        return sprite;
    }

    public List<Sprite> GetAllSprite()
    {
        // Returns the live list. Edits to it are not seen by GetSprite until ResetSprite rebuilds
        // the dictionary.
        return _spriteList;
    }
}
