using System;
using UnityEngine;
using UnityEngine.Rendering.Universal;

/// <summary>
/// Renderer feature holding the settings of the outline/fog full-screen blit. Drawing is the
/// render pipeline's work, so no pass is queued here.
/// </summary>
public class SRF_BlitOutlineAndRenameTex : ScriptableRendererFeature
{
    [Serializable]
    public class BlitSettings
    {
        public RenderPassEvent Event = RenderPassEvent.AfterRenderingOpaques;
        public bool disableFog;
        public bool disableOutline;
        public Material blitMaterial = null;
        public int blitMaterialPassIndex = 0;
        public string lookupTexName;
        public string fogRangeName;
        public string brightnessFogFactorName;
        public string gradientToggerName;
    }

    public BlitSettings settings = new BlitSettings();

    public override void Create()
    {
    }

    public override void AddRenderPasses(ScriptableRenderer renderer, ref RenderingData renderingData)
    {
    }
}
