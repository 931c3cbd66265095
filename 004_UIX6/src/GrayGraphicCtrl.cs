/*
 * Makes a UI graphic draw with a shared gray copy of its material. UGUI calls GetModifiedMaterial
 * while it rebuilds the graphic, and the copy is used only while the component is active and
 * enabled. Enabling or disabling the component marks the sibling Graphic's material dirty so that
 * the gray copy is applied or dropped.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GrayGraphicCtrl : MonoBehaviour, IMaterialModifier
{
	protected Material _grayMaterial;

	public static GrayGraphicCtrl Get(GameObject go)
	{
		GrayGraphicCtrl ctrl = go.GetComponent<GrayGraphicCtrl>();

		if (!ctrl)
		{
			ctrl = go.AddComponent<GrayGraphicCtrl>();
		}

		return ctrl;
	}

	public Material GetModifiedMaterial(Material baseMaterial)
	{
		if (!isActiveAndEnabled)
		{
			return baseMaterial;
		}

		// The previous gray copy is released first, so each component holds at most one reference
		// count in GrayMaterialUtils at a time.
		TryRemoveGrayMaterial();

		_grayMaterial = GrayMaterialUtils.Add(baseMaterial);

		return _grayMaterial;
	}

	private void TryRemoveGrayMaterial()
	{
		if (_grayMaterial != null)
		{
			GrayMaterialUtils.Remove(_grayMaterial);
		}

		_grayMaterial = null;
	}

	private void SetMaterialDirty()
	{
		Graphic graphic = GetComponent<Graphic>();

		if (graphic)
		{
			graphic.SetMaterialDirty();
		}
	}

	private void OnEnable()
	{
		SetMaterialDirty();
	}

	private void OnDisable()
	{
		SetMaterialDirty();
	}

	private void OnDestroy()
	{
		TryRemoveGrayMaterial();
	}
}
