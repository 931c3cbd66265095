using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Masked copies of materials, shared per (material, QuickMask) and reference counted. Each copy
/// gets the mask's world rect as _ClipRect, refreshed whenever the mask moves or toggles.
/// </summary>
public static class MaskMaterialUtils
{
    public class MatEntry
    {
        public Material baseMat;
        public Material maskMat;
        public QuickMask mask;
        public int refCount;
    }

    // A rect that clips nothing, used while the mask is disabled.
    static readonly Vector4 NO_CLIP_RECT = new Vector4(-1e6f, -1e6f, 1e6f, 1e6f);

    static Dictionary<QuickMask, List<MatEntry>> s_entryMap = new Dictionary<QuickMask, List<MatEntry>>();
    static Vector3[] s_corners = new Vector3[4];

    public static MatEntry GetOrCreateMat(Material baseMat, QuickMask mask)
    {
        List<MatEntry> list;
        if (!s_entryMap.TryGetValue(mask, out list))
        {
            list = new List<MatEntry>();
            s_entryMap[mask] = list;
        }
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].baseMat == baseMat)
            {
                list[i].refCount++;
                return list[i];
            }
        }

        MatEntry entry = new MatEntry();
        entry.baseMat = baseMat;
        entry.maskMat = new Material(baseMat);
        entry.maskMat.name = baseMat.name + "_mask";
        entry.mask = mask;
        entry.refCount = 1;
        list.Add(entry);
        ApplyMask(entry, GetClipRect(mask));
        return entry;
    }

    /// <summary>
    /// The copy is destroyed when its last user releases it.
    /// </summary>
    public static void ReleaseMat(MatEntry entry)
    {
        if (entry == null || --entry.refCount > 0)
            return;

        List<MatEntry> list;
        if (s_entryMap.TryGetValue(entry.mask, out list))
        {
            list.Remove(entry);
            if (list.Count == 0)
                s_entryMap.Remove(entry.mask);
        }
        if (entry.maskMat != null)
            Object.Destroy(entry.maskMat);
        entry.maskMat = null;
    }

    /// <summary>
    /// The mask was enabled or disabled.
    /// </summary>
    public static void NotifyQuickMaskChanged(QuickMask mask)
    {
        Update(mask);
    }

    public static void Update(QuickMask mask)
    {
        List<MatEntry> list;
        if (!s_entryMap.TryGetValue(mask, out list))
            return;
        Vector4 clipRect = GetClipRect(mask);
        for (int i = 0; i < list.Count; i++)
            ApplyMask(list[i], clipRect);
    }

    static Vector4 GetClipRect(QuickMask mask)
    {
        if (mask == null || !mask.MaskEnabled())
            return NO_CLIP_RECT;
        mask.rectTransform.GetWorldCorners(s_corners);
        Vector3 min = Vector3.Min(s_corners[0], s_corners[2]);
        Vector3 max = Vector3.Max(s_corners[0], s_corners[2]);
        return new Vector4(min.x, min.y, max.x, max.y);
    }

    static void ApplyMask(MatEntry entry, Vector4 clipRect)
    {
        if (entry.maskMat != null)
            entry.maskMat.SetVector("_ClipRect", clipRect);
    }
}
