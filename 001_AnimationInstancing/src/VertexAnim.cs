/*
 * Drives a per-renderer vertex-animation effect by writing the current clip's frame range, its
 * start time and a death-flash start time into a MaterialPropertyBlock. Clip regions are looked up
 * by name in a dictionary. Unity does not serialize dictionaries, so the dictionary is flattened
 * into two parallel lists before serialization and rebuilt from them afterwards. Awake must run
 * before Play or DeathFlash, since those use the renderer and block it sets up.
 */
using UnityEngine;
using System.Collections.Generic;


namespace AnimationInstancing
{
    [RequireComponent(typeof(MeshRenderer))]
    public class VertexAnimator : MonoBehaviour, ISerializationCallbackReceiver
    {
        /// <summary>
        /// Converts frame counts to seconds in GetPlayingClipLength.
        /// </summary>
        public const float FrameRate = 30;
        private static readonly int AnimaParams = Shader.PropertyToID("_AnimaParams");
        /// <summary>
        /// Index i of this list pairs with index i of the region list.
        /// </summary>
        [SerializeField] private List<string> _clipNameList = new List<string>();
        [SerializeField] private List<AnimaClipRegion> _clipRegionList = new List<AnimaClipRegion>();
        /// <summary>
        /// IsPlaying compares against this name even before the first Play call.
        /// </summary>
        [SerializeField] private string _actionName = "Idle";
        private float _actionStartTime;
        /// <summary>
        /// Stays 0 until DeathFlash is called, and is sent as the vector's w component.
        /// </summary>
        private float _deathStartTime;
        private MeshRenderer _renderer;
        private MaterialPropertyBlock _propertyBlock;
        private float _speed = 1.0f;
        private Dictionary<string, AnimaClipRegion> _regionMap = new Dictionary<string, AnimaClipRegion>();

        public void Awake()
        {
            _renderer = GetComponent<MeshRenderer>();
            _propertyBlock = new MaterialPropertyBlock();
            // Copies the renderer's existing overrides into the block, so a later SetPropertyBlock
            // keeps them.
            _renderer.GetPropertyBlock(_propertyBlock);
        }

        public void OnBeforeSerialize()
        {
            // Clearing first stops entries from piling up on repeated serialization.
            _clipNameList.Clear();
            _clipRegionList.Clear();

            foreach (var kv in _regionMap)
            {
                _clipNameList.Add(kv.Key);
                _clipRegionList.Add(kv.Value);
            }
        }

        public void OnAfterDeserialize()
        {
            _regionMap.Clear();
            // A region list shorter than the name list throws here, and a duplicate name makes Add
            // throw.
            for (int i = 0; i < _clipNameList.Count; i++)
            {
                var clipName = _clipNameList[i];
                var clipRegion = _clipRegionList[i];
                _regionMap.Add(clipName, clipRegion);
            }
        }

        public void ClearAnimaInfo()
        {
            _regionMap.Clear();
        }

        public void AddAnimaInfo(string clipName, int regionMin, int regionMax)
        {
            // Add throws on an existing name, so call ClearAnimaInfo before rebuilding the map.
            _regionMap.Add(clipName, new AnimaClipRegion
            {
                xMin = regionMin,
                xMax = regionMax
            });
        }

        public void Play(string actionName)
        {
            if (!_regionMap.ContainsKey(actionName))
            {
                Logger.Error("VertexAnimator not found clip " + actionName);
                return;
            }

            Play(actionName, Time.timeSinceLevelLoad);
        }

        private void Play(string actionName, float startTime)
        {
            if (!_regionMap.ContainsKey(actionName))
            {
                Logger.Error("VertexAnimator not found clip " + actionName);
                return;
            }

            _actionName = actionName;
            _actionStartTime = startTime;
            var region = _regionMap[actionName];
            Vector4 animaVector;
            // Packs (first frame, last frame, start time, death time), so region 10..40 started at
            // 5.2 s with no flash gives (10, 40, 5.2, 0).
            animaVector.x = region.xMin;
            animaVector.y = region.xMax;
            animaVector.z = _actionStartTime;
            animaVector.w = _deathStartTime;
            _propertyBlock.SetVector(AnimaParams, animaVector);
            // The vector only reaches the renderer once the block is assigned back.
            _renderer.SetPropertyBlock(_propertyBlock);
        }


        public bool IsPlaying(string actionName)
        {
            // Only the name is compared, so this stays true after the clip's length has passed.
            return _actionName == actionName;
        }

        public bool HasState(string actionName)
        {
            return _regionMap.ContainsKey(actionName);
        }

        public void SetSpeed(float value)
        {
            _speed = value;
        }

        public void DeathFlash(float startTime)
        {
            _deathStartTime = startTime;
            // Replays the current action with its original start time, so the clip does not
            // restart and only the w component changes.
            Play(_actionName, _actionStartTime);
        }

        public float GetPlayingClipLength()
        {
            var region = _regionMap[_actionName];
            // Region 10..40 gives 30 / 30 = 1 second; an action missing from the map throws
            // KeyNotFoundException.
            return (region.xMax - region.xMin) / FrameRate;
        }
    }

    [System.Serializable]
    public struct AnimaClipRegion
    {
        public int xMin;
        public int xMax;
    }
}
