using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One big texture that runtime textures (icons from the web, captures) are copied into, so that
/// images using them share a texture. Rows are filled left to right ("shelf" packing); the space of
/// a released sprite comes back only when the atlas is empty again.
/// </summary>
public class DynamicAtlas
{
    public const int SIZE = 2048;
    protected const int PADDING = 2;

    protected Texture2D _texture;
    protected Dictionary<string, Sprite> _spriteDict = new Dictionary<string, Sprite>();
    protected int _cursorX;
    protected int _cursorY;
    protected int _rowHeight;

    public DynamicAtlas()
    {
        _texture = new Texture2D(SIZE, SIZE, TextureFormat.RGBA32, false);
        _texture.name = "DynamicAtlas";
    }

    public Texture2D texture
    {
        get { return _texture; }
    }

    public Sprite GetSprite(string name)
    {
        Sprite sprite = null;
        _spriteDict.TryGetValue(name, out sprite);
        return sprite;
    }

    /// <summary>
    /// Copies tex in under name and returns its sprite; null when it does not fit.
    /// </summary>
    public Sprite AddTexture(Texture2D tex, string name)
    {
        Sprite sprite = GetSprite(name);
        if (sprite != null)
        {
            return sprite;
        }
        int w = tex.width, h = tex.height;
        if (_cursorX + w > SIZE)
        {
            _cursorX = 0;
            _cursorY += _rowHeight + PADDING;
            _rowHeight = 0;
        }
        if (w > SIZE || _cursorY + h > SIZE)
        {
            return null;
        }
        Graphics.CopyTexture(tex, 0, 0, 0, 0, w, h, _texture, 0, 0, _cursorX, _cursorY);
        sprite = Sprite.Create(_texture, new Rect(_cursorX, _cursorY, w, h), new Vector2(0.5f, 0.5f));
        if (sprite == null)
        {
            return null;
        }
        sprite.name = name;
        _spriteDict[name] = sprite;
        _cursorX += w + PADDING;
        _rowHeight = Mathf.Max(_rowHeight, h);
        return sprite;
    }

    public void Remove(string name)
    {
        if (_spriteDict.Remove(name) && _spriteDict.Count == 0)
        {
            _cursorX = _cursorY = _rowHeight = 0;
        }
    }
}

public class DynamicAtlasManager
{
    protected static DynamicAtlasManager _instance;

    public static DynamicAtlasManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new DynamicAtlasManager();
            }
            return _instance;
        }
    }

    protected DynamicAtlas _mainAtlas;

    /// <summary>
    /// Null until InitDynamicAtlas (or the first texture) creates it.
    /// </summary>
    public DynamicAtlas mainAtlas
    {
        get { return _mainAtlas; }
    }

    public void InitDynamicAtlas()
    {
        if (_mainAtlas == null)
        {
            _mainAtlas = new DynamicAtlas();
        }
    }

    /// <summary>
    /// Puts the texture into the atlas under name (once) and returns its sprite, or null when the
    /// atlas is full.
    /// </summary>
    public Sprite SetImageFromDynamicAtlas(Texture2D tex, string name)
    {
        InitDynamicAtlas();
        Sprite sprite = _mainAtlas.AddTexture(tex, name);
        if (sprite == null)
        {
            Logger.Error("DynamicAtlas is full, name={0}", name);
        }
        return sprite;
    }

    public Sprite GetSpriteFromDynamic(string name)
    {
        return _mainAtlas != null ? _mainAtlas.GetSprite(name) : null;
    }

    public void ReleaseFromAtlas(string name)
    {
        if (_mainAtlas != null)
        {
            _mainAtlas.Remove(name);
        }
    }
}
