/*
 * Lets UI raycasts through only where an Image's sprite is opaque enough, by acting as a canvas
 * raycast filter on the same GameObject. A screen point becomes a position in the rect measured
 * from its bottom-left corner. MapCoordinate then turns it into sprite pixels, following the
 * Simple, Filled and Sliced layouts and treating any other type as tiled, and GetAdjustedBorders
 * shrinks borders that do not fit. The result is converted to texture UV and sampled, either from
 * the red channel of the material's _AlphaTex or from the sprite texture's alpha, and compared
 * with _eventAlpha. Start overwrites _img with the Image on this GameObject, and while _img is
 * null every point passes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ImageAlphaEventFilter : MonoBehaviour, ICanvasRaycastFilter
{
    public Image _img;

    private void Start()
    {
        _img = gameObject.GetComponent<Image>();

        // With no Image, IsRaycastLocationValid accepts every point instead of blocking input.
        if (_img == null)
        {
            Logger.Error("ImageAlphaEventFilter must with img");
        }
    }


    /// <summary>
    /// Editor check that runs the same sampling as IsRaycastLocationValid on the point under the
    /// pivot and logs whether it would pass. It returns silently when there is no Image or alpha
    /// testing is off.
    /// </summary>
    [ContextMenu("TestAlpha")]
    public void TestAlpha()
    {
        if (_img == null)
        {
            return;
        }

        if (_eventAlpha >= 1)
        {
            return;
        }

        bool result = false;
        Sprite sprite = _img.overrideSprite;
        if (sprite == null)
        {
            result = true;
        }
        else
        {
            // Starting at zero (the pivot) and adding pivot times size gives the pivot's position
            // measured from the bottom-left corner; pivot (0.5,0.5) on a 200x100 rect gives
            // (100,50).
            Vector2 local = Vector2.zero;
            Rect rect = _img.GetPixelAdjustedRect();
            local.x += _img.rectTransform.pivot.x * rect.width;
            local.y += _img.rectTransform.pivot.y * rect.height;
            local = MapCoordinate(local, rect);
            Rect spriteRect = sprite.textureRect;
            bool readTextureByUv = true;
            Texture2D texture = null;
            if (_img.material != null && _img.material.HasProperty("_AlphaTex"))
            {
                texture = _img.material.GetTexture("_AlphaTex") as Texture2D;
            }
            if (texture == null)
            {
                readTextureByUv = false;
                texture = sprite.texture;
            }

            Vector2 normalized = new Vector2(local.x / spriteRect.width, local.y / spriteRect.height);
            float u = Mathf.Lerp(spriteRect.x, spriteRect.xMax, normalized.x) / texture.width;
            float v = Mathf.Lerp(spriteRect.y, spriteRect.yMax, normalized.y) / texture.height;
            try
            {
                if (readTextureByUv)
                {
                    result = texture.GetPixelBilinear(u, v).r >= _eventAlpha;
                }
                else
                {
                    result = texture.GetPixelBilinear(u, v).a >= _eventAlpha;
                }
            }
            catch (UnityException e)
            {
                Debug.LogError("Using clickAlphaThreshold lower than 1 on Image whose sprite texture cannot be " +
                               "read. " + e.Message + " Also make sure to disable sprite packing for this sprite.", this);
                result = true;
            }
        }
        Logger.Warning("result " + result);
    }

    /// <summary>
    /// Minimum sampled value a point needs to receive events. A value of 1 or more skips sampling
    /// and accepts every point.
    /// </summary>
    public float _eventAlpha = 0.5f;

    /// <summary>
    /// Called by the canvas raycaster for each hit candidate; returning false makes the ray ignore
    /// this Image so UI behind it can be hit.
    /// </summary>
    public bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
    {
        if (_img == null)
            return true;

        bool result;

        if (_eventAlpha >= 1)
        {
            result = true;
        }
        else
        {
            Sprite sprite = _img.overrideSprite;

            // Without a sprite there is no texture to sample, so the whole rect accepts events.
            if (sprite == null)
            {
                result = true;
            }
            else
            {
                Vector2 local = Vector2.zero;
                // The output is relative to the pivot, so the next two lines move the origin to
                // the bottom-left corner; with pivot (0.5,0.5) on 200x100, the center (0,0)
                // becomes (100,50).
                RectTransformUtility.ScreenPointToLocalPointInRectangle(_img.rectTransform, screenPoint, eventCamera, out local);

                Rect rect = _img.GetPixelAdjustedRect();

                // Convert to have the pivot as the origin
                local.x += _img.rectTransform.pivot.x * rect.width;
                local.y += _img.rectTransform.pivot.y * rect.height;

                // After this the position is in sprite pixels, which the normalization by
                // spriteRect below expects.
                local = MapCoordinate(local, rect);

                // Normalize local coordinates.
                Rect spriteRect = sprite.textureRect;

                bool readTextureByUv = true;

                Texture2D texture = null;

                // When the material has _AlphaTex, alpha comes from that separate texture and its
                // red channel is compared; otherwise the sprite texture's own alpha channel is
                // used.
                if (_img.material != null && _img.material.HasProperty("_AlphaTex"))
                {
                    texture = _img.material.GetTexture("_AlphaTex") as Texture2D;
                }

                if (texture == null)
                {
                    readTextureByUv = false;
                    texture = sprite.texture;
                }

                // Example: local (50,25) in a 100x50 sprite rect normalizes to (0.5,0.5). Lerping
                // across the sprite's rect within its texture and dividing by the texture size
                // then gives UVs for the whole texture.
                Vector2 normalized = new Vector2(local.x / spriteRect.width, local.y / spriteRect.height);

                // Convert to texture space.
                float u = Mathf.Lerp(spriteRect.x, spriteRect.xMax, normalized.x) / texture.width;
                float v = Mathf.Lerp(spriteRect.y, spriteRect.yMax, normalized.y) / texture.height;
                try
                {
                    if (readTextureByUv)
                    {
                        result = texture.GetPixelBilinear(u, v).r >= _eventAlpha;
                    }
                    else
                    {
                        result = texture.GetPixelBilinear(u, v).a >= _eventAlpha;
                    }
                }
                catch (UnityException e)
                {
                    // GetPixelBilinear throws when the texture is not readable; the error is
                    // logged and the point is accepted so the Image still receives input.
                    Debug.LogError("Using clickAlphaThreshold lower than 1 on Image whose sprite texture cannot be " +
                                   "read. " + e.Message + " Also make sure to disable sprite packing for this sprite.",
                        this);
                    result = true;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Maps a bottom-left-origin rect position into sprite pixels. Simple and Filled scale
    /// linearly, so a 200x100 rect over a 100x50 sprite maps (100,50) to (50,25). Other types go
    /// axis by axis (0 = x, 1 = y): border index i is left or bottom, i + 2 is right or top.
    /// </summary>
    private Vector2 MapCoordinate(Vector2 local, Rect rect)
    {
        Rect spriteRect = _img.overrideSprite.textureRect;
        if (_img.type == Image.Type.Simple || _img.type == Image.Type.Filled)
        {
            return new Vector2(local.x * spriteRect.width / rect.width, local.y * spriteRect.height / rect.height);
        }

        Vector4 border = _img.overrideSprite.border;
        Vector4 adjustedBorder = GetAdjustedBorders(border / _img.pixelsPerUnit, rect);

        for (int i = 0; i < 2; i++)
        {
            // Inside the left or bottom border, the position already matches sprite pixels and is
            // kept.
            if (local[i] <= adjustedBorder[i])
                continue;

            // Inside the right or top border, subtracting the stretch keeps the distance from the
            // far edge; with rect 300 and sprite 100, local 290 becomes 90.
            if (rect.size[i] - local[i] <= adjustedBorder[i + 2])
            {
                local[i] -= (rect.size[i] - spriteRect.size[i]);
                continue;
            }

            // Sliced: the stretched middle maps proportionally onto the sprite's middle. With rect
            // 300, sprite 100 and borders 20/20, local 150 gives t = 0.5 and then 50.
            if (_img.type == Image.Type.Sliced)
            {
                float t = Mathf.InverseLerp(adjustedBorder[i], rect.size[i] - adjustedBorder[i + 2], local[i]);
                local[i] = Mathf.Lerp(border[i], spriteRect.size[i] - border[i + 2], t);
            }
            else
            {
                // Otherwise the middle repeats. With sprite 100 and borders 20/20 the middle is 60
                // wide, so local 150 becomes 130, wraps to 10 and ends at 30.
                local[i] -= adjustedBorder[i];
                local[i] = Mathf.Repeat(local[i], spriteRect.size[i] - border[i] - border[i + 2]);
                local[i] += border[i];
            }
        }

        return local;
    }

    /// <summary>
    /// Shrinks both borders of an axis by one ratio when together they exceed the rect; width 30
    /// with borders 20 and 20 gives ratio 0.75, so 15 and 15. The zero check avoids dividing by
    /// zero.
    /// </summary>
    private Vector4 GetAdjustedBorders(Vector4 border, Rect rect)
    {
        for (int axis = 0; axis <= 1; axis++)
        {
            float combinedBorders = border[axis] + border[axis + 2];
            if (rect.size[axis] < combinedBorders && combinedBorders != 0)
            {
                float borderScaleRatio = rect.size[axis] / combinedBorders;
                border[axis] *= borderScaleRatio;
                border[axis + 2] *= borderScaleRatio;
            }
        }
        return border;
    }
}
