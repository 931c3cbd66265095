/*
 * A ScriptableObject holding font assets, font materials, sprite assets and color gradient
 * presets, reached through a lazily loaded static instance. Init registers every entry with
 * MaterialReferenceManager, keying all but font assets by the simple hash of the object's name.
 */
namespace TMPro
{
	using UnityEngine;
	using System;
	using System.Collections.Generic;

	[Serializable]
	public class TMP_ExtAsset : ScriptableObject
	{
		private static TMP_ExtAsset s_Instance;

		public static TMP_ExtAsset instance
		{
			get
			{
				// With no instance set, an error is logged and then Resources.Load looks for an
				// asset named TMP_ExtAsset; if that fails the field stays null, so the next access
				// logs and loads again.
				if (null == s_Instance)
				{
					Logger.Error("TMP_ExtAsset Instance is null, please check!!!");
					s_Instance = Resources.Load<TMP_ExtAsset>("TMP_ExtAsset");
				}
					
				return s_Instance;
			}
		}
		
		//字段
		[SerializeField]
		private List<TMP_FontAsset> m_fontAssets;
		[SerializeField]
		private List<Material> m_fontMaterials;
		[SerializeField]
		private List<TMP_SpriteAsset> m_spriteAssets;
		[SerializeField]
		private List<TMP_ColorGradient> m_colorGradientPresets;

		/// <summary>
		/// Every list must be non-null, or its Count throws; objects whose names hash equally get
		/// the same key.
		/// </summary>
		public void Init()
		{
			for (int i = 0; i < this.m_fontAssets.Count; i++)
			{
				MaterialReferenceManager.AddFontAsset(this.m_fontAssets[i]);
			}
			for (int j = 0; j < this.m_fontMaterials.Count; j++)
			{
				Material fontMaterial = this.m_fontMaterials[j];
				MaterialReferenceManager.AddFontMaterial(TMP_TextUtilities.GetSimpleHashCode(fontMaterial.name), fontMaterial);
			}
			for (int k = 0; k < this.m_spriteAssets.Count; k++)
			{
				TMP_SpriteAsset spriteAsset = this.m_spriteAssets[k];
				MaterialReferenceManager.AddSpriteAsset(TMP_TextUtilities.GetSimpleHashCode(spriteAsset.name), spriteAsset);
			}
			for (int l = 0; l < this.m_colorGradientPresets.Count; l++)
			{
				TMP_ColorGradient colorGradientPreset = this.m_colorGradientPresets[l];
				MaterialReferenceManager.AddColorGradientPreset(TMP_TextUtilities.GetSimpleHashCode(colorGradientPreset.name), colorGradientPreset);
			}
			
			Logger.Log("TMP_ExtAsset.Init");
		}
	}
}
