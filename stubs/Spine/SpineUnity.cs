// Stand-in for spine-unity (namespace Spine.Unity: SkeletonRenderer, SkeletonAnimation, SkeletonGraphic,
// SkeletonDataAsset, atlas assets, bone followers). Nothing is drawn: the components keep their settings,
// Initialize builds an empty skeleton and an AnimationState from the data asset.
using System.Collections.Generic;
using UnityEngine;

namespace Spine.Unity
{
    public delegate void UpdateBonesDelegate(ISkeletonAnimation animated);

    public delegate void MeshGeneratorDelegate(MeshGeneratorBuffers buffers);

    public interface ISkeletonAnimation
    {
    }

    public interface IAnimationStateComponent
    {
        AnimationState AnimationState { get; }
    }

    public interface IHasSkeletonDataAsset
    {
        SkeletonDataAsset SkeletonDataAsset { get; }
    }

    public struct MeshGeneratorBuffers
    {
    }

    public class MeshGenerator
    {
        public struct Settings
        {
        }
    }

    public class SkeletonRendererInstruction
    {
    }

    public abstract class AtlasAssetBase : ScriptableObject
    {
    }

    public class SpineAtlasAsset : AtlasAssetBase
    {
        public Material[] materials;
    }

    public abstract class SkeletonDataModifierAsset : ScriptableObject
    {
    }

    public class SkeletonDataAsset : ScriptableObject
    {
        public AtlasAssetBase[] atlasAssets = new AtlasAssetBase[0];
        public float scale = 0.01f;
        public TextAsset skeletonJSON;
        public List<SkeletonDataModifierAsset> skeletonDataModifiers = new List<SkeletonDataModifierAsset>();
        public string[] fromAnimation = new string[0];
        public string[] toAnimation = new string[0];
        public float[] duration = new float[0];
        public float defaultMix;
        public RuntimeAnimatorController controller;

        SkeletonData _skeletonData;
        AnimationStateData _stateData;

        public bool IsLoaded { get { return _skeletonData != null; } }

        public static SkeletonDataAsset CreateRuntimeInstance(TextAsset skeletonDataFile, AtlasAssetBase atlasAsset, bool initialize, float scale = 0.01f)
        {
            return CreateRuntimeInstance(skeletonDataFile, new[] { atlasAsset }, initialize, scale);
        }

        public static SkeletonDataAsset CreateRuntimeInstance(TextAsset skeletonDataFile, AtlasAssetBase[] atlasAssets, bool initialize, float scale = 0.01f)
        {
            var asset = new SkeletonDataAsset();
            asset.skeletonJSON = skeletonDataFile;
            asset.atlasAssets = atlasAssets;
            asset.scale = scale;
            if (initialize)
                asset.GetSkeletonData(true);
            return asset;
        }

        public void Clear()
        {
            _skeletonData = null;
            _stateData = null;
        }

        // Nothing is parsed here: the data is an empty skeleton without animations.
        public SkeletonData GetSkeletonData(bool quiet)
        {
            // A missing skeletonJSON or atlas still yields data here. spine-unity returns null in
            // that case, so callers relying on null to detect a bad asset never see it in this
            // stub.
            if (_skeletonData == null)
                _skeletonData = new SkeletonData();
            return _skeletonData;
        }

        public void FillStateData()
        {
            // The fromAnimation, toAnimation and duration mixes and defaultMix are not copied into
            // the state data here, unlike spine-unity, which fills the mix table from them.
            if (_stateData == null)
                _stateData = new AnimationStateData { skeletonData = GetSkeletonData(true) };
        }

        public AnimationStateData GetAnimationStateData()
        {
            FillStateData();
            return _stateData;
        }
    }

    public class SkeletonRenderer : MonoBehaviour, IHasSkeletonDataAsset
    {
        public delegate void InstructionDelegate(SkeletonRendererInstruction instruction);

        public delegate void SkeletonRendererDelegate(SkeletonRenderer skeletonRenderer);

        public SkeletonDataAsset skeletonDataAsset;
        public bool valid;

        internal Skeleton skeleton;
        readonly Dictionary<Material, Material> _customMaterialOverride = new Dictionary<Material, Material>();

        public event SkeletonRendererDelegate OnRebuild;

        public SkeletonDataAsset SkeletonDataAsset { get { return skeletonDataAsset; } }

        public Dictionary<Material, Material> CustomMaterialOverride { get { return _customMaterialOverride; } }

        // Builds the skeleton from skeletonDataAsset (again if overwrite), or clears it when there is no asset.
        public virtual void Initialize(bool overwrite)
        {
            if (valid && !overwrite)
                return;
            valid = false;
            skeleton = null;
            if (skeletonDataAsset == null)
                return;
            skeleton = new Skeleton(skeletonDataAsset.GetSkeletonData(false));
            valid = true;
            OnRebuild?.Invoke(this);
        }
    }

    public class SkeletonAnimation : SkeletonRenderer, ISkeletonAnimation, IAnimationStateComponent
    {
        public string idleAnimName;
        public bool loop;

        [SerializeField] string _animationName;
        AnimationState _state;

        public AnimationState AnimationState { get { return _state; } }

        public string AnimationName
        {
            get
            {
                if (!valid)
                    return _animationName;
                var entry = _state.GetCurrent(0);
                return entry != null ? entry.animationName : null;
            }
            set
            {
                _animationName = value;
                // Setting the same name again always starts a new entry here. spine-unity keeps
                // the current entry when the name and loop flag are unchanged.
                if (!valid)
                    return;
                if (string.IsNullOrEmpty(value))
                    _state.tracks.Remove(0);
                else
                    _state.SetAnimation(0, value, loop);
            }
        }

        public override void Initialize(bool overwrite)
        {
            if (valid && !overwrite)
                return;
            _state = null;
            base.Initialize(overwrite);
            if (!valid)
                return;
            _state = new AnimationState(skeletonDataAsset.GetAnimationStateData());
            if (!string.IsNullOrEmpty(_animationName))
                _state.SetAnimation(0, _animationName, loop);
        }

        /// <summary>
        /// Time does not advance here: entries stay on their track and never complete, where
        /// spine-unity advances and applies the AnimationState each frame.
        /// </summary>
        public void Update(float deltaTime)
        {
        }
    }

    public class SkeletonGraphic : UnityEngine.UI.MaskableGraphic, ISkeletonAnimation, IAnimationStateComponent, IHasSkeletonDataAsset
    {
        public SkeletonDataAsset skeletonDataAsset;
        public string startingAnimation;
        public bool startingLoop;

        internal Skeleton skeleton;
        AnimationState _state;

        public AnimationState AnimationState { get { return _state; } }

        public SkeletonDataAsset SkeletonDataAsset { get { return skeletonDataAsset; } }

        public void Initialize(bool overwrite)
        {
            if (skeleton != null && !overwrite)
                return;
            skeleton = null;
            _state = null;
            if (skeletonDataAsset == null)
                return;
            skeleton = new Skeleton(skeletonDataAsset.GetSkeletonData(false));
            _state = new AnimationState(skeletonDataAsset.GetAnimationStateData());
            if (!string.IsNullOrEmpty(startingAnimation))
                _state.SetAnimation(0, startingAnimation, startingLoop);
        }

        public void Update(float deltaTime)
        {
        }
    }

    public class BoneFollower : MonoBehaviour
    {
    }

    public class BoneFollowerGraphic : MonoBehaviour
    {
        public SkeletonGraphic skeletonGraphic;
        public string boneName;
        public bool followBoneRotation = true;
        public bool followSkeletonFlip = true;
        public bool followLocalScale;
        public bool followZPosition = true;
        public bool initializeOnAwake = true;
        public Bone bone;
        public bool valid;

        public SkeletonGraphic SkeletonGraphic
        {
            get { return skeletonGraphic; }
            set { skeletonGraphic = value; Initialize(); }
        }

        public void Awake()
        {
            if (initializeOnAwake)
                Initialize();
        }

        public void Initialize()
        {
            bone = null;
            valid = skeletonGraphic != null && skeletonGraphic.skeleton != null;
            if (valid && !string.IsNullOrEmpty(boneName))
                SetBone(boneName);
        }

        // The empty skeletons here have no bones, so no bone is found.
        public bool SetBone(string name)
        {
            bone = null;
            return false;
        }

        /// <summary>
        /// The transform is never moved here. spine-unity moves it to the bone's position, and
        /// optionally rotation and scale, each frame.
        /// </summary>
        public void LateUpdate()
        {
        }
    }
}
