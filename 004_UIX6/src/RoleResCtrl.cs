/*
 * Records a resource name for a Spine SkeletonAnimation and swaps its skeleton data asset,
 * reinitialising only when the asset actually changes. FreezeCtrl sets a serialized flag and
 * clears the asset.
 */
using UnityEngine;
using Spine.Unity;

/// <summary>
/// 主要用来记录该 Spine等 Asset资源的名字
/// </summary>
[RequireComponent(typeof(SkeletonAnimation))]
public class RoleResCtrl : MonoBehaviour
{
    public string resName;

    protected SkeletonAnimation _anim;
    protected SkeletonAnimation anim {
        get{
            _anim = _anim ?? GetComponent<SkeletonAnimation>();
            return _anim;
        }
    }

    [SerializeField][HideInInspector]
    protected bool _freezeCtrl;

    public void FreezeCtrl()
    {
        _freezeCtrl = true;
        SetSkeletonDataAsset(null);
    }

    public bool HasResName()
    {
        return !string.IsNullOrEmpty(this.resName);
    }

    public void SetSkeletonDataAsset(SkeletonDataAsset asset)
    {
        // Setting the same asset again, including null twice, skips the reinitialise.
        if (anim.skeletonDataAsset != asset)
        {
            anim.skeletonDataAsset = asset;
            anim.Initialize(true);
        }
    }
}
