using UnityEngine;
using UnityEngine.UI;
using Res;

/// <summary>
/// An Image whose sprite comes from an icon atlas loaded by name ("ui/icon/{atlas}/{atlas}_atlas").
/// It holds the atlas while it shows one of its sprites.
/// </summary>
public class AtlasImage : MonoBehaviour
{
    protected Image _image;
    protected ResHandle _handle;
    protected string _atlasName;
    protected string _spriteName;

    public static AtlasImage Get(GameObject go)
    {
        AtlasImage atlasImage = go.GetComponent<AtlasImage>();
        if (atlasImage == null)
        {
            atlasImage = go.AddComponent<AtlasImage>();
        }
        return atlasImage;
    }

    public Image image
    {
        get
        {
            if (_image == null)
            {
                _image = GetComponent<Image>();
                if (_image == null)
                {
                    _image = gameObject.AddComponent<Image>();
                }
            }
            return _image;
        }
    }

    public RectTransform rectTransform
    {
        get { return image.rectTransform; }
    }

    /// <summary>
    /// Shows the sprite once the atlas is loaded; a sprite of the atlas already held shows at once.
    /// </summary>
    public void LoadIconAtlas(string atlasName, string spriteName)
    {
        _spriteName = spriteName;
        if (_handle != null && _atlasName == atlasName)
        {
            if (_handle.item != null && _handle.item.state == ResItem.State.FINISH_LOAD)
            {
                LoadResSucceed(_handle.item);
            }
            return;
        }
        ReleaseHandle();
        _atlasName = atlasName;
        _handle = ResManager.instance.Load(string.Format("ui/icon/{0}/{0}_atlas", atlasName), ResType.ICON_ATLAS, ResFormat.SINGLE_ASSET, LoadResSucceed, null);
    }

    protected void LoadResSucceed(ResItem item)
    {
        GameObject go = item.GetAsset<GameObject>();
        UguiAtlas atlas = go != null ? go.GetComponent<UguiAtlas>() : null;
        if (atlas == null)
        {
            Logger.Error("AtlasImage atlas not found: " + item.path);
            return;
        }
        ToLuaExtensions.SetAtlasSprite(image, atlas, _spriteName, true);
    }

    protected void ReleaseHandle()
    {
        if (_handle != null)
        {
            ResManager.instance.ReleaseRes(_handle);
            _handle = null;
        }
        _atlasName = null;
    }

    /// <summary>
    /// Empties the image and lets the atlas go (before the object is pooled).
    /// </summary>
    public void Clear()
    {
        ReleaseHandle();
        _spriteName = null;
        image.sprite = null;
    }

    private void OnDestroy()
    {
        ReleaseHandle();
    }
}
