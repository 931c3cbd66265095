/*
 * Four pooled UI wrappers, each clearing its own state in BeforeEnterPool. The two no-event
 * variants and PoolableRect add their component once in InitComponent, which the pool calls only
 * when it builds a new object, and they keep a reference to it. PoolableImage looks up its Image
 * each time and does nothing if there is none.
 */
using UnityEngine;
using UnityEngine.UI;

public class PoolableImage : PoolableObject
{
    public override void BeforeEnterPool()
    {
        Image image = GetComponent<Image>();
        if (image)
        {
            image.sprite = null;
            image.material = null;
        }
    }
}

public class PoolableNoEventImage : PoolableObject
{
    protected Image _image;
    public Image image
    {
        get { return _image; }
    }
    public override void InitComponent()
    {
        _image = gameObject.AddComponent<Image>();
        // With raycastTarget off, the image does not catch pointer events.
        _image.raycastTarget = false;
    }

    public override void BeforeEnterPool()
    {
        _image.sprite = null;
        _image.material = null;
    }
}

public class PoolableNoEventAtlasImage : PoolableObject
{
    protected AtlasImage _atlasImage;
    public AtlasImage atlasImage
    {
        get { return _atlasImage; }
    }
    public override void InitComponent()
    {
        _atlasImage = AtlasImage.Get(gameObject);
        // The atlas image's underlying Image also ignores pointer events.
        _atlasImage.image.raycastTarget = false;
    }

    public override void BeforeEnterPool()
    {
        _atlasImage.Clear();
    }
}

public class PoolableRect : PoolableObject
{
    protected RectTransform _rectTrans;
    public RectTransform rectTrans
    {
        get { return _rectTrans; }
    }
    public override void InitComponent()
    {
        _rectTrans = gameObject.AddComponent<RectTransform>();
    }

    public override void BeforeEnterPool()
    {
        // Children are destroyed instead of pooled, so content added under the rect does not carry
        // over into its next use.
        for (int i = _rectTrans.childCount-1; i>=0; i--)
        {
            GameObject.Destroy(_rectTrans.GetChild(i).gameObject);
        }
    }
}
