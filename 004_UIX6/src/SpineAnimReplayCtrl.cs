/*
 * Restarts a Spine animation each time the object is enabled, through either a SkeletonAnimation
 * or a SkeletonGraphic found as IAnimationStateComponent. Awake initializes the skeleton and
 * records its starting animation and loop flag, and OnEnable replays them from the start. After a
 * non-looping animation, the animation named by idleAnimName is queued to loop. For a
 * SkeletonAnimation with useQuickMask, the atlas materials are swapped for mask variants tied to
 * the parent QuickMask; they are rebuilt on each skeleton rebuild and released on destroy.
 */
using System.Collections.Generic;
using Spine;
using Spine.Unity;
using UnityEngine;

public class SpineAnimReplayCtrl : MonoBehaviour
{
    protected static string IDLE_ANIM_NAME = "std";
    public static bool FORCE_UPDATE_ON_ENABLE = true;
    public string idleAnimName = "std";

    protected IAnimationStateComponent _stateAPI;
    protected IHasSkeletonDataAsset _assetAPI;
    protected SkeletonAnimation _skAnim;
    protected SkeletonGraphic _skGraphic;
    protected string _playAnimName;
    protected bool _playAnimLoop;

    public bool useQuickMask;
    protected QuickMask _mask;
    protected List<MaskMaterialUtils.MatEntry> _maskEntryList;
    protected Material[] _maskMatArr;
    protected MeshRenderer _renderer;
    protected SpineAtlasAsset _atlas;

    void Awake()
    {
        // Without an animation-state component nothing else here can work, so the script disables
        // itself and logs the object name.
        _stateAPI = GetComponent<IAnimationStateComponent>();
        if (_stateAPI == null) {
            this.enabled = false;
            Debug.LogErrorFormat("SpineAnimReplayCtrl.Awake error, not found IAnimationStateComponent in gameObject: {0}", name);
            return;
        }

        _skAnim = _stateAPI as SkeletonAnimation;
        _skGraphic = _stateAPI as SkeletonGraphic;
        if (_skAnim) {
            _skAnim.idleAnimName = idleAnimName;
            _skAnim.Initialize(false);
            // The starting animation and loop flag are kept so that OnEnable can replay them
            // later.
            _playAnimName = _skAnim.AnimationName;
            _playAnimLoop = _skAnim.loop;
            _assetAPI = _skAnim;
            if (useQuickMask) {
                _mask = GetComponentInParent<QuickMask>();
                if (_mask) {
                    _maskEntryList = new List<MaskMaterialUtils.MatEntry>();
                    _renderer = GetComponent<MeshRenderer>();
                    // The handler is subscribed before the check. If the skeleton is already
                    // valid, it runs once right away; otherwise the first rebuild triggers it.
                    _skAnim.OnRebuild += _skAnim_OnRebuild;
                    if (_skAnim.valid) {
                        _skAnim_OnRebuild(_skAnim);
                    }
                }
            }
        } else if (_skGraphic) {
            _skGraphic.Initialize(false);
            _playAnimName = _skGraphic.startingAnimation;
            _playAnimLoop = _skGraphic.startingLoop;
            _assetAPI = _skGraphic;
        }
    }

    void _skAnim_OnRebuild(SkeletonRenderer skeletonRenderer)
    {
        // Entries from the previous rebuild are released first, so only one set is held at a time.
        ClearMaskMaterial();
        if (_mask) {
            // Only the first atlas asset is used. Each of its materials gets a mask entry, each
            // base-to-mask pair goes into CustomMaterialOverride, and the renderer receives the
            // mask materials in atlas order.
            _atlas = skeletonRenderer.skeletonDataAsset.atlasAssets[0] as SpineAtlasAsset;
            var mats = _atlas.materials;
            var cnt = mats.Length;
            _maskMatArr = new Material[cnt];
            _maskEntryList.Clear();
            var dict = _skAnim.CustomMaterialOverride;
            for (int i = 0; i < cnt; i++) {
                var entry = MaskMaterialUtils.GetOrCreateMat(mats[i], _mask);
                _maskEntryList.Add(entry);
                _maskMatArr[i] = entry.maskMat;
                dict[entry.baseMat] = entry.maskMat;
            }
            _renderer.materials = _maskMatArr;
        }
    }

    void OnEnable()
    {
        ReplayAnim(FORCE_UPDATE_ON_ENABLE);
    }

    /// <summary>
    /// Undoes the swap: it releases every acquired entry, clears the overrides and, if an atlas was
    /// recorded, puts the atlas materials back on the renderer.
    /// </summary>
    void ClearMaskMaterial()
    {
        if (_maskEntryList != null) {
            for (int i = 0; i < _maskEntryList.Count; i++) {
                MaskMaterialUtils.ReleaseMat(_maskEntryList[i]);
            }
            _maskEntryList.Clear();
            _maskMatArr = null;
        }

        if (_skAnim && _skAnim.valid) {
            _skAnim.CustomMaterialOverride.Clear();
            if (_renderer && _atlas != null) {
                _renderer.materials = _atlas.materials;
            }
        }
    }

    void OnDestroy()
    {
        ClearMaskMaterial();
    }

    bool IsReadyToPlayAnim()
    {
        if (_stateAPI != null && _stateAPI.AnimationState != null && _assetAPI.SkeletonDataAsset != null) {
            return true;
        }
        return false;
    }

    void ReplayAnim(bool forceUpdate = false)
    {
        if (!IsReadyToPlayAnim()) {
            return;
        }
        if (string.IsNullOrEmpty(_playAnimName)) {
            return;
        }

        // With MixDuration 0 the replay cuts straight to the first frame instead of blending from
        // whatever was playing.
        _stateAPI.AnimationState.SetAnimation(0, _playAnimName, _playAnimLoop).MixDuration = 0;

        CheckLoopAndPlayIdle(_playAnimLoop);

        // Update(0) applies the new state to the skeleton immediately instead of waiting for the
        // next frame's update.
        if (forceUpdate) {
            if (_skAnim) {
                _skAnim.Update(0);
            }
            if (_skGraphic) {
                _skGraphic.Update(0);
            }
        }
    }

    void CheckLoopAndPlayIdle(bool loop)
    {
        // The idle loop is queued on track 0 behind the one-shot. It is skipped when idleAnimName
        // is empty or not found in the skeleton data.
        if (!loop && !string.IsNullOrEmpty(idleAnimName)) {
            var idleAnim = _assetAPI.SkeletonDataAsset.GetSkeletonData(false).FindAnimation(idleAnimName);
            if (idleAnim != null) {
                _stateAPI.AnimationState.AddAnimation(0, idleAnim, true, 0);
            }
        }
    }

    void PlayAnimInternal(string name, bool loop)
    {
        if (!IsReadyToPlayAnim()) {
            return;
        }
        _stateAPI.AnimationState.SetAnimation(0, name, loop);
        CheckLoopAndPlayIdle(loop);
    }

    [KeepName]
    void PlayAnimNormal(string name) {
        PlayAnimInternal(name, false);
    }

    [KeepName]
    void PlayAnimLoop(string name) {
        PlayAnimInternal(name, true);
    }
}
