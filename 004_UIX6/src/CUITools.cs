using UnityEngine;

/// <summary>
/// Small UI helpers: parenting, component lookups, hex colours and rect fitting.
/// </summary>
public static class CUITools
{
    /// <summary>
    /// A new empty child on the parent's layer, at the parent's origin.
    /// </summary>
    public static GameObject AddChild(GameObject parent)
    {
        GameObject go = new GameObject();
        if (parent != null)
        {
            go.layer = parent.layer;
            ResetLocal(go.transform, parent.transform);
        }
        return go;
    }

    /// <summary>
    /// Moves an existing object under the parent and resets its local placement.
    /// </summary>
    public static GameObject AddChild(GameObject parent, GameObject child)
    {
        child.layer = parent.layer;
        ResetLocal(child.transform, parent.transform);
        return child;
    }

    public static Transform AddChild(Transform parent, Transform child)
    {
        child.gameObject.layer = parent.gameObject.layer;
        ResetLocal(child, parent);
        return child;
    }

    static void ResetLocal(Transform t, Transform parent)
    {
        t.SetParent(parent, false);
        t.localPosition = Vector3.zero;
        t.localRotation = Quaternion.identity;
        t.localScale = Vector3.one;
    }

    /// <summary>
    /// GetComponent that gives a real null when the component is missing.
    /// </summary>
    public static T CustomGetComponent<T>(this Component c) where T : Component
    {
        T ret = c.GetComponent<T>();
        return ret != null ? ret : null;
    }

    public static void TrySetActive(this GameObject go, bool active)
    {
        if (go != null && go.activeSelf != active)
        {
            go.SetActive(active);
        }
    }

    /// <summary>
    /// "ff0000" or "ff000080", a leading '#' is allowed; c is all zero on failure.
    /// </summary>
    public static bool TryParseHexColor(string hex, out Color c)
    {
        c = default(Color);
        if (string.IsNullOrEmpty(hex))
            return false;
        if (hex[0] == '#')
            hex = hex.Substring(1);
        if (hex.Length != 6 && hex.Length != 8)
            return false;

        uint v;
        if (!uint.TryParse(hex, System.Globalization.NumberStyles.HexNumber, null, out v))
            return false;
        if (hex.Length == 6)
            v = (v << 8) | 0xff;
        c = new Color(((v >> 24) & 0xff) / 255f, ((v >> 16) & 0xff) / 255f, ((v >> 8) & 0xff) / 255f, (v & 0xff) / 255f);
        return true;
    }

    /// <summary>
    /// Sizes the rect to the box around its active children (rotation ignored). With
    /// fitChildrenFirst the children are fitted the same way before they are measured.
    /// </summary>
    public static void MakeRectFitChildren(RectTransform rt, bool fitChildrenFirst)
    {
        if (rt == null)
            return;
        bool found = false;
        Vector2 min = Vector2.zero, max = Vector2.zero;
        for (int i = 0, count = rt.childCount; i < count; i++)
        {
            RectTransform child = rt.GetChild(i) as RectTransform;
            if (child == null || !child.gameObject.activeSelf)
                continue;
            if (fitChildrenFirst)
                MakeRectFitChildren(child, true);

            Rect r = child.rect;
            Vector2 pos = child.localPosition;
            Vector2 scale = child.localScale;
            Vector2 cMin = pos + Vector2.Scale(r.min, scale);
            Vector2 cMax = pos + Vector2.Scale(r.max, scale);
            min = found ? Vector2.Min(min, Vector2.Min(cMin, cMax)) : Vector2.Min(cMin, cMax);
            max = found ? Vector2.Max(max, Vector2.Max(cMin, cMax)) : Vector2.Max(cMin, cMax);
            found = true;
        }
        if (!found)
            return;
        rt.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, max.x - min.x);
        rt.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, max.y - min.y);
    }
}
