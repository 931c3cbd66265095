/*
 * Defines label theme data. A theme asset holds named LabelStyle entries, and each entry holds
 * named LabelTypeData with font color, gradient and effect settings. Both levels can be found by
 * index, by name or by name hash. Each hash comes from UguiThemeUtils.TryAddStringHash and is
 * cached on its object the first time it is asked for. Name and hash lookups scan linearly and
 * return the first match or null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class LabelStyle
{
    public string name;

    /// <summary>
    /// Zero means "not yet computed", which works because TryAddStringHash never returns 0. Being
    /// protected, the field is not serialized by Unity, so the hash is recomputed after loading.
    /// </summary>
    protected int _nameHash;

    [Serializable]
    public class LabelTypeData
    {

        public string name;

        protected int _nameHash;

        public int GetNameHash()
        {
            // The hash is cached once, so renaming the object afterwards leaves the old hash in
            // place.
            if (_nameHash == 0)
            {
                _nameHash = UguiThemeUtils.TryAddStringHash(name);
            }
            return _nameHash;
        }

        public Color fontColor = Color.white;
        public bool useGradient;
        public Color gradientTop = Color.white;
        public Color gradientBottom = Color.white;
        public UILabel.EffectType effectType;
        public Color effectColor = Color.black;
        public Vector2 effectDistance = new Vector2(1, 1);
    }

    public int GetNameHash()
    {
        if (_nameHash == 0)
        {
            _nameHash = UguiThemeUtils.TryAddStringHash(name);
        }
        return _nameHash;
    }

    public List<LabelTypeData> _typeList = new List<LabelTypeData>();

    public LabelTypeData GetLabelTypeDataByIndex(int index)
    {
        // Out-of-range indexes, including negatives, yield null rather than throwing.
        if (index >= 0 && index < _typeList.Count)
        {
            return _typeList[index];
        }
        return null;
    }

    public LabelTypeData GetLabelTypeDataByName(string name)
    {
        for (int i = 0, count = _typeList.Count; i < count; i++)
        {
            LabelTypeData labelStyle = _typeList[i];
            // If several entries share a name, the first one in list order is returned.
            if (labelStyle.name == name)
            {
                return labelStyle;
            }
        }
        return null;
    }

    public LabelTypeData GetLabelTypeDataByNameHash(int hash)
    {
        for (int i = 0, count = _typeList.Count; i < count; i++)
        {
            LabelTypeData labelStyle = _typeList[i];
            // Calling GetNameHash registers each scanned name in the global table as a side
            // effect.
            if (labelStyle.GetNameHash() == hash)
            {
                return labelStyle;
            }
        }
        return null;
    }
}
public class UguiThemeAsset : ScriptableObject
{
    public List<LabelStyle> _styleList = new List<LabelStyle>();

    public LabelStyle GetStyleByIndex(int index)
    {
        if (index >= 0 && index < _styleList.Count)
        {
            return _styleList[index];
        }
        return null;
    }

    public LabelStyle GetStyleByName(string name)
    {
        for (int i = 0, count = _styleList.Count; i < count; i++)
        {
            LabelStyle labelStyle = _styleList[i];
            if (labelStyle.name == name)
            {
                return labelStyle;
            }
        }
        return null;
    }

    /// <summary>
    /// The hash must come from the UguiThemeUtils table, for example FindStringHash(name), or it
    /// will not match.
    /// </summary>
    public LabelStyle GetStyleByNameHash(int hash)
    {
        for (int i = 0, count = _styleList.Count; i < count; i++)
        {
            LabelStyle labelStyle = _styleList[i];
            if (labelStyle.GetNameHash() == hash)
            {
                return labelStyle;
            }
        }
        return null;
    }
}
