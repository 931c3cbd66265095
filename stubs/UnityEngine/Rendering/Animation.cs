// Stand-in for the engine's animation types (UnityEngine): Animator, Animation, clips, curves, gradients, state info.
// Nothing is played: properties keep what is set; AnimationCurve and Gradient evaluate their keys.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class AnimationClip : Object
    {
    }

    public partial class RuntimeAnimatorController : Object
    {
    }

    public partial class Animator : Behaviour
    {
        // A stable hash of the name (CRC-32), the same in every run.
        public static int StringToHash(string name)
        {
            uint crc = 0xFFFFFFFFu;
            foreach (byte b in System.Text.Encoding.UTF8.GetBytes(name ?? ""))
            {
                crc ^= b;
                for (int i = 0; i < 8; i++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
            }
            return (int)~crc;
        }
    }

    public sealed partial class Animation : Behaviour
    {
    }

    public sealed partial class AnimationState : TrackedReference
    {
    }

    public partial struct AnimatorStateInfo
    {
    }

    public abstract partial class StateMachineBehaviour : ScriptableObject
    {
    }

    public sealed partial class AvatarMask : Object
    {
    }

    public sealed partial class AnimatorControllerParameter
    {
    }

    public partial class AnimatorUtility
    {
    }

    public partial class AnimationCurve
    {
        readonly List<Keyframe> _keys = new List<Keyframe>();

        public AnimationCurve() { }
        public AnimationCurve(params Keyframe[] keys) { if (keys != null) foreach (var k in keys) AddKey(k); }

        public WrapMode preWrapMode { get; set; }
        public WrapMode postWrapMode { get; set; }
        public int length => _keys.Count;
        public Keyframe[] keys
        {
            get { return _keys.ToArray(); }
            set { _keys.Clear(); if (value != null) foreach (var k in value) AddKey(k); }
        }
        public Keyframe this[int index] => _keys[index];

        public int AddKey(float time, float value) { return AddKey(new Keyframe(time, value)); }

        public int AddKey(Keyframe key)
        {
            int i = 0;
            while (i < _keys.Count && _keys[i].time < key.time) i++;
            if (i < _keys.Count && _keys[i].time == key.time) return -1;
            _keys.Insert(i, key);
            return i;
        }

        // Linear between keys; Loop and PingPong wrap the time into the key range, other modes clamp.
        public float Evaluate(float time)
        {
            if (_keys.Count == 0) return 0f;
            if (_keys.Count == 1) return _keys[0].value;
            float start = _keys[0].time, end = _keys[_keys.Count - 1].time, span = end - start;
            var mode = time < start ? preWrapMode : time > end ? postWrapMode : WrapMode.Default;
            if (span > 0f && mode == WrapMode.Loop)
                time = start + (float)(((time - start) % span + span) % span);
            else if (span > 0f && mode == WrapMode.PingPong)
            {
                float t = (float)(((time - start) % (2 * span) + 2 * span) % (2 * span));
                time = start + (t > span ? 2 * span - t : t);
            }
            if (time <= start) return _keys[0].value;
            if (time >= end) return _keys[_keys.Count - 1].value;
            int i = 1;
            while (_keys[i].time < time) i++;
            Keyframe a = _keys[i - 1], b = _keys[i];
            // Interpolates linearly between neighbouring keys and ignores tangents. Unity
            // evaluates a Hermite curve through each key's in and out tangents, so values between
            // keys differ here. For keys (0,0) and (1,1) at time 0.5 this gives 0.5, while Unity's
            // result depends on the tangents.
            return a.value + (b.value - a.value) * (time - a.time) / (b.time - a.time);
        }
    }

    public partial struct Keyframe
    {
        /// <summary>
        /// Keyframe here holds only time and value. Unity's Keyframe also carries in and out
        /// tangents, which this constructor sets to zero.
        /// </summary>
        public Keyframe(float time, float value) : this() { this.time = time; this.value = value; }
        public float time { get; set; }
        public float value { get; set; }
    }

    public partial class Gradient
    {
    }

    public partial struct GradientColorKey
    {
    }

    public partial struct GradientAlphaKey
    {
    }
}
