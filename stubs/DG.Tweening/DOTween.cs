// Stand-in for DOTween's DOTween class: DOTween.To and the list of playing tweens, advanced once per frame.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public class DOTween
    {
        static readonly List<Tween> _playing = new List<Tween>();
        static bool _hooked;

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return Play(new TweenerCore<float, float, NoOptions>(duration, () =>
            {
                float from = getter();
                return t => setter(from + (endValue - from) * t);
            }));
        }

        public static Tweener To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration)
        {
            return Play(new TweenerCore<Color, Color, NoOptions>(duration, () =>
            {
                Color from = getter();
                return t => setter(new Color(from.r + (endValue.r - from.r) * t, from.g + (endValue.g - from.g) * t,
                    from.b + (endValue.b - from.b) * t, from.a + (endValue.a - from.a) * t));
            }));
        }

        // Starts a new tween: it plays from the next frame on.
        internal static T Play<T>(T tween) where T : Tween
        {
            if (!_hooked)
            {
                _hooked = true;
                StubPlayer.FrameUpdate += Update;
            }
            _playing.Add(tween);
            return tween;
        }

        static void Update()
        {
            float dt = Time.deltaTime;
            // Tweens started by a callback of this frame wait for the next one.
            int count = _playing.Count;
            for (int i = 0; i < count; i++)
            {
                var tween = _playing[i];
                bool alive;
                try
                {
                    alive = tween.Step(dt);
                }
                catch (Exception e)
                {
                    // As DOTween's safe mode: a failing tween is killed, the others go on.
                    Debug.LogWarning("DOTween: tween killed after an error: " + e.Message);
                    alive = false;
                }
                if (!alive)
                    tween.killed = true;
            }
            _playing.RemoveAll(t => t.killed);
        }
    }

    // Options slot of the tweens made by DOTween.To (they take no options).
    internal struct NoOptions
    {
    }
}
