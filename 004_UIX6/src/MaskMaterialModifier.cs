/*
 * In OnEnable, swaps the renderer's materials for masked copies that MaskMaterialUtils shares per
 * material and QuickMask, and in OnDisable releases them and puts the originals back. Each enable
 * takes one reference per non-null material slot, and the matching disable releases every one of
 * them.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Swaps the renderer's materials for masked copies of the nearest QuickMask above while enabled.
/// </summary>
public class MaskMaterialModifier : MonoBehaviour
{
    protected List<MaskMaterialUtils.MatEntry> _entryList = new List<MaskMaterialUtils.MatEntry>();
    protected Material[] _baseMats;
    protected Renderer _renderer;

    public static MaskMaterialModifier Get(GameObject go)
    {
        return NGUITools.AddMissingComponent<MaskMaterialModifier>(go);
    }

    void OnEnable()
    {
        QuickMask mask = GetComponentInParent<QuickMask>();
        _renderer = GetComponent<Renderer>();
        // With no mask or renderer, _baseMats stays null, so OnDisable releases nothing and
        // restores nothing.
        if (mask == null || _renderer == null)
            return;

        _baseMats = _renderer.materials;
        Material[] maskMats = new Material[_baseMats.Length];
        for (int i = 0; i < _baseMats.Length; i++)
        {
            // An empty slot stays null in maskMats, so slot positions line up.
            if (_baseMats[i] == null)
                continue;
            var entry = MaskMaterialUtils.GetOrCreateMat(_baseMats[i], mask);
            _entryList.Add(entry);
            maskMats[i] = entry.maskMat;
        }
        _renderer.materials = maskMats;
    }

    void OnDisable()
    {
        for (int i = 0; i < _entryList.Count; i++)
            MaskMaterialUtils.ReleaseMat(_entryList[i]);
        _entryList.Clear();

        if (_renderer != null && _baseMats != null)
            _renderer.materials = _baseMats;
        _baseMats = null;
    }
}
