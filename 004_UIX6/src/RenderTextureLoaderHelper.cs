/*
 * When enabled, fetches a texture from the static loader, which must be set beforehand, and
 * assigns it to this renderer's material property.
 */
using UnityEngine;
using UnityEngine.UI;

public interface IRenderTextureLoader
{
    RenderTexture LoadRenderTexture();
}

public class RenderTextureMaterialHelper : MonoBehaviour
{
	public static IRenderTextureLoader curRTLoader;

    private static string renderTexturePropertyName = "_RenderTexture";

    private void OnDestroy()
    {
        // The loader is static, so destroying any instance clears it for every other instance.
        curRTLoader = null;
    }

    private void OnEnable()
    {
        if (curRTLoader != null)
        {
            var rt = curRTLoader.LoadRenderTexture();
            if (rt == null)
            {
                Debug.LogWarning("RenderTexture is null!");
                return;
			}
			// Renderer.material returns a per-object copy, leaving the shared material untouched.
			var mater = this.GetComponent<Renderer>().material;
			if (mater.HasProperty(renderTexturePropertyName))
			{
				mater.SetTexture(renderTexturePropertyName, rt);
			}
        }
        else
        {
            Debug.LogWarning("curRTLoader is null!");
        }
    }
}
