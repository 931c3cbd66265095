// Stand-in for DOTween's tween types (Tween, Tweener, TweenerCore, Sequence, the callback and getter/setter
// delegates). A tween here runs on the frame loop: each frame it advances by Time.deltaTime and sets its target
// through its setter, linearly from the value read when it starts to the end value, then it is removed.
using System;
using System.Collections.Generic;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public delegate void TweenCallback<in T>(T value);

    public abstract class Tween
    {
        internal object target;
        internal float duration;
        internal float delay;
        internal float elapsed;
        internal bool started;
        internal bool completed;
        internal bool killed;
        // Reads the start values and hands back the step that sets the target for a progress 0..1.
        internal Func<Action<float>> begin;
        Action<float> _apply;

        internal Tween(float duration, Func<Action<float>> begin)
        {
            this.duration = duration;
            this.begin = begin;
        }

        // Moves this tween to the given time on its own timeline; true once it reaches its end.
        internal bool Goto(float time)
        {
            if (!started)
            {
                started = true;
                _apply = begin();
            }
            float t = duration > 0 ? time / duration : 1f;
            if (t >= 1f)
                t = 1f;
            else if (t < 0f)
                t = 0f;
            _apply(t);
            return t >= 1f;
        }

        // One frame of a playing tween; false when it is over and can be dropped.
        internal bool Step(float deltaTime)
        {
            if (killed)
                return false;
            var unityTarget = target as UnityEngine.Object;
            if (!ReferenceEquals(unityTarget, null) && unityTarget == null)
            {
                killed = true;
                return false;
            }
            elapsed += deltaTime;
            if (elapsed < delay)
                return true;
            completed = Goto(elapsed - delay);
            return !completed;
        }
    }

    public abstract class Tweener : Tween
    {
        internal Tweener(float duration, Func<Action<float>> begin) : base(duration, begin) { }
    }

    // A tween that plays other tweens on one timeline, each from its own start time.
    public sealed class Sequence : Tween
    {
        readonly List<KeyValuePair<float, Tween>> _items = new List<KeyValuePair<float, Tween>>();

        internal Sequence() : base(0f, null)
        {
            begin = () => t =>
            {
                float time = t * duration;
                foreach (var item in _items)
                {
                    if (time >= item.Key)
                        item.Value.Goto(time - item.Key);
                }
            };
        }

        internal void Insert(float atPosition, Tween tween)
        {
            _items.Add(new KeyValuePair<float, Tween>(atPosition, tween));
            duration = Math.Max(duration, atPosition + tween.duration);
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetTarget<T>(this T t, object target) where T : Tween
        {
            t.target = target;
            return t;
        }
    }
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);

    public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct
    {
        internal TweenerCore(float duration, Func<Action<float>> begin) : base(duration, begin) { }
    }
}
