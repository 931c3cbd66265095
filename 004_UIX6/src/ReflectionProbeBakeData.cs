/*
 * Keeps a copy of the probe's baked texture. Awake assigns the copy to the probe only when both
 * its baked and custom baked textures are unset. RefreshBakeData captures the probe's current
 * baked texture.
 */
using UnityEngine;
using UnityEngine.Rendering;


[RequireComponent(typeof(ReflectionProbe))]
public class ReflectionProbeBakeData : SceneObjBakeDataBase
{
    public Texture _bakedTex;

    private void Awake()
    {
        ApplyBakeData();
    }
    
    public override void ApplyBakeData()
    {
        var probe = GetComponent<ReflectionProbe>();
        if (probe.bakedTexture == null && probe.customBakedTexture == null)
        {
            probe.bakedTexture = _bakedTex;
        }
    }

    public override void RefreshBakeData()
    {
        var curProbe = GetComponent<ReflectionProbe>();
        _bakedTex = curProbe.bakedTexture;
    }
}
