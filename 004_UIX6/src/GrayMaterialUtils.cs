/*
 * Keeps a reference-counted list of gray copies of materials, with one entry per source material,
 * found by linear scan. Add raises the count of an existing entry, or clones the material and
 * gives it the shader that ShaderManager returns for "Gray/" plus the source shader name. Remove
 * looks entries up by gray copy, lowers the count and destroys the copy at zero.
 */
using System.Collections.Generic;
using UnityEngine;

public class GrayMaterialUtils
{
	public class MaterialEntry
	{
		public Material material;
		public Material grayMaterial;
		public int count;
	}

	public static List<MaterialEntry> materialList = new List<MaterialEntry>();

	public static Material Add(Material mat)
	{
		for (int i = 0; i < materialList.Count; i++)
		{
			var entry = materialList[i];
			if (entry.material == mat)
			{
				entry.count += 1;
				return entry.grayMaterial;
			}
		}

		{
			var entry = new MaterialEntry();
			entry.material = mat;
			entry.grayMaterial = new Material(mat); // 复制材质
			entry.grayMaterial.shader = ShaderManager.instance.GetShader("Gray/" + mat.shader.name); // 修改shader
			entry.grayMaterial.renderQueue = mat.renderQueue;
			entry.count = 1;

			materialList.Add(entry);

			return entry.grayMaterial;
		}
	}

	public static void Remove(Material grayMaterial)
	{
		for (int i = 0; i < materialList.Count; i++)
		{
			var entry = materialList[i];
			if (entry.grayMaterial == grayMaterial)
			{
				entry.count -= 1;
				if (entry.count > 0)
				{
					// 还有其他引用,不能移除
					break;
				}
				else
				{
					// 移除无用材质
					UnityEngine.Object.DestroyImmediate(entry.grayMaterial);
					// The loop breaks right after RemoveAt, so the shifted indices are never
					// walked.
					materialList.RemoveAt(i);
					break;
				}
			}
		}
	}
}
