// Stand-in for DOTween's shortcut extensions on Transform and RectTransform (ShortcutExtensions, DOTweenModuleUI,
// DOTweenProShortcuts): each makes a tween that sets the transform frame by frame, linearly over its duration.
using System;
using DG.Tweening.Core;
using DG.Tweening.Plugins;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return DOTween.Play(new TweenerCore<Vector3, Vector3, VectorOptions>(duration, () =>
            {
                Vector3 from = target.position;
                return t => target.position = TweenMath.Snap(from + (endValue - from) * t, snapping);
            })).SetTarget(target);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return MoveAxis(target, 0, endValue, duration, snapping);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return MoveAxis(target, 1, endValue, duration, snapping);
        }

        static TweenerCore<Vector3, Vector3, VectorOptions> MoveAxis(Transform target, int axis, float endValue, float duration, bool snapping)
        {
            return DOTween.Play(new TweenerCore<Vector3, Vector3, VectorOptions>(duration, () =>
            {
                Vector3 p = target.position;
                float from = axis == 0 ? p.x : p.y;
                return t =>
                {
                    Vector3 cur = target.position;
                    float v = TweenMath.Snap(from + (endValue - from) * t, snapping);
                    if (axis == 0)
                        cur.x = v;
                    else
                        cur.y = v;
                    target.position = cur;
                };
            })).SetTarget(target);
        }

        public static Tweener DOShakePosition(this Transform target, float duration, float strength = 1f, int vibrato = 10, float randomness = 90f,
            bool snapping = false, bool fadeOut = true, ShakeRandomnessMode randomnessMode = ShakeRandomnessMode.Full)
        {
            return DOShakePosition(target, duration, new Vector3(strength, strength, strength), vibrato, randomness, snapping, fadeOut, randomnessMode);
        }

        /// <summary>
        /// The randomness and randomnessMode arguments are accepted but ignored, so each shake
        /// point is drawn on its own inside the box set by strength. In DOTween, randomness limits
        /// how far each new shake direction may turn from the last one, and randomnessMode picks
        /// how that randomness is applied.
        /// </summary>
        public static Tweener DOShakePosition(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90f,
            bool snapping = false, bool fadeOut = true, ShakeRandomnessMode randomnessMode = ShakeRandomnessMode.Full)
        {
            return TweenMath.Offset(target, duration, () => target.position, v => target.position = TweenMath.Snap(v, snapping),
                TweenMath.Shake(strength, vibrato, duration, fadeOut));
        }

        public static Tweener DOShakeRotation(this Transform target, float duration, float strength = 90f, int vibrato = 10, float randomness = 90f,
            bool fadeOut = true, ShakeRandomnessMode randomnessMode = ShakeRandomnessMode.Full)
        {
            return DOShakeRotation(target, duration, new Vector3(strength, strength, strength), vibrato, randomness, fadeOut, randomnessMode);
        }

        /// <summary>
        /// As in DOShakePosition, randomness and randomnessMode have no effect in this stub.
        /// </summary>
        public static Tweener DOShakeRotation(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90f,
            bool fadeOut = true, ShakeRandomnessMode randomnessMode = ShakeRandomnessMode.Full)
        {
            return TweenMath.Offset(target, duration, () => target.localEulerAngles, v => target.localEulerAngles = v,
                TweenMath.Shake(strength, vibrato, duration, fadeOut));
        }

        public static Tweener DOPunchRotation(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1f)
        {
            return TweenMath.Offset(target, duration, () => target.localEulerAngles, v => target.localEulerAngles = v,
                TweenMath.Punch(punch, vibrato, duration, elasticity));
        }

        public static Tweener DOPunchScale(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1f)
        {
            return TweenMath.Offset(target, duration, () => target.localScale, v => target.localScale = v,
                TweenMath.Punch(punch, vibrato, duration, elasticity));
        }
    }

    public static class DOTweenModuleUI
    {
        public static Sequence DOJumpAnchorPos(this RectTransform target, Vector2 endValue, float jumpPower, int numJumps, float duration, bool snapping = false)
        {
            var jump = new TweenerCore<Vector2, Vector2, VectorOptions>(duration, () =>
            {
                Vector2 from = target.anchoredPosition;
                return t =>
                {
                    Vector2 p = endValue;
                    if (t < 1f)
                    {
                        p = from + (endValue - from) * t;
                        p.y += jumpPower * Math.Abs((float)Math.Sin(Math.PI * Math.Max(1, numJumps) * t));
                    }
                    target.anchoredPosition = TweenMath.Snap(p, snapping);
                };
            });
            var sequence = new Sequence();
            sequence.Insert(0f, jump);
            return DOTween.Play(sequence).SetTarget(target);
        }

        public static Tweener DOShakeAnchorPos(this RectTransform target, float duration, float strength = 100f, int vibrato = 10, float randomness = 90f,
            bool snapping = false, bool fadeOut = true, ShakeRandomnessMode randomnessMode = ShakeRandomnessMode.Full)
        {
            return DOShakeAnchorPos(target, duration, new Vector2(strength, strength), vibrato, randomness, snapping, fadeOut, randomnessMode);
        }

        /// <summary>
        /// As in DOShakePosition, randomness and randomnessMode have no effect in this stub.
        /// </summary>
        public static Tweener DOShakeAnchorPos(this RectTransform target, float duration, Vector2 strength, int vibrato = 10, float randomness = 90f,
            bool snapping = false, bool fadeOut = true, ShakeRandomnessMode randomnessMode = ShakeRandomnessMode.Full)
        {
            var shake = TweenMath.Shake(new Vector3(strength.x, strength.y, 0f), vibrato, duration, fadeOut);
            return TweenMath.Offset(target, duration, () => (Vector3)target.anchoredPosition,
                v => target.anchoredPosition = TweenMath.Snap((Vector2)v, snapping), shake);
        }

        // Turns the anchored position around center (relative to the start position if relativeCenter) by
        // endValueDegrees, clockwise for positive degrees.
        public static TweenerCore<Vector2, Vector2, CircleOptions> DOShapeCircle(this RectTransform target, Vector2 center, float endValueDegrees,
            float duration, bool relativeCenter = false, bool snapping = false)
        {
            return DOTween.Play(new TweenerCore<Vector2, Vector2, CircleOptions>(duration, () =>
            {
                Vector2 from = target.anchoredPosition;
                Vector2 c = relativeCenter ? from + center : center;
                Vector2 r = from - c;
                return t =>
                {
                    double a = -endValueDegrees * t * Math.PI / 180.0;
                    float cos = (float)Math.Cos(a), sin = (float)Math.Sin(a);
                    var p = new Vector2(c.x + r.x * cos - r.y * sin, c.y + r.x * sin + r.y * cos);
                    target.anchoredPosition = TweenMath.Snap(p, snapping);
                };
            })).SetTarget(target);
        }
    }

    public static class DOTweenProShortcuts
    {
        // Moves the transform on a spiral around axis (default: forward): the radius grows by speed per second
        // (and shrinks back in the second half for ExpandThenContract), frequency turns over the tween, and it
        // drifts by depth per second along the axis.
        public static Tweener DOSpiral(this Transform target, float duration, Vector3? axis = null, SpiralMode mode = SpiralMode.Expand,
            float speed = 1f, float frequency = 10f, float depth = 0f, bool snapping = false)
        {
            Vector3 a = TweenMath.Normalized(axis ?? new Vector3(0f, 0f, 1f));
            Vector3 u = TweenMath.Normalized(TweenMath.Cross(a, Math.Abs(a.y) < 0.99f ? new Vector3(0f, 1f, 0f) : new Vector3(1f, 0f, 0f)));
            Vector3 v = TweenMath.Cross(a, u);
            return DOTween.Play(new TweenerCore<Vector3, Vector3, VectorOptions>(duration, () =>
            {
                Vector3 from = target.localPosition;
                return t =>
                {
                    float time = t * duration;
                    float radius = speed * (mode == SpiralMode.ExpandThenContract && t > 0.5f ? duration - time : time);
                    double angle = 2 * Math.PI * frequency * t;
                    Vector3 p = from + u * (radius * (float)Math.Cos(angle)) + v * (radius * (float)Math.Sin(angle)) + a * (depth * time);
                    target.localPosition = TweenMath.Snap(p, snapping);
                };
            })).SetTarget(target);
        }
    }

    // The small vector math the shortcut tweens share.
    static class TweenMath
    {
        static readonly System.Random _random = new System.Random();

        // A tween that sets start + offset(t), and exactly start at the end.
        internal static Tweener Offset(object target, float duration, Func<Vector3> get, Action<Vector3> set, Func<float, Vector3> offset)
        {
            return DOTween.Play(new TweenerCore<Vector3, Vector3, VectorOptions>(duration, () =>
            {
                Vector3 from = get();
                return t => set(t >= 1f ? from : from + offset(t));
            })).SetTarget(target);
        }

        // Random points, vibrato per second, each within strength (shrinking to 0 if fadeOut), joined linearly.
        internal static Func<float, Vector3> Shake(Vector3 strength, int vibrato, float duration, bool fadeOut)
        {
            int n = Math.Max(2, (int)(vibrato * duration));
            var points = new Vector3[n + 1];
            for (int i = 1; i < n; i++)
            {
                float k = fadeOut ? 1f - (float)i / n : 1f;
                points[i] = new Vector3(Rnd() * strength.x * k, Rnd() * strength.y * k, Rnd() * strength.z * k);
            }
            return t =>
            {
                float f = t * n;
                int i = Math.Min((int)f, n - 1);
                return points[i] + (points[i + 1] - points[i]) * (f - i);
            };
        }

        // A damped swing towards punch and back, vibrato half-swings per second; backswings scaled by elasticity.
        internal static Func<float, Vector3> Punch(Vector3 punch, int vibrato, float duration, float elasticity)
        {
            int n = Math.Max(1, (int)(vibrato * duration));
            return t =>
            {
                float s = (float)Math.Sin(Math.PI * n * t) * (1f - t);
                return punch * (s < 0f ? s * elasticity : s);
            };
        }

        static float Rnd()
        {
            lock (_random)
                return (float)(_random.NextDouble() * 2.0 - 1.0);
        }

        internal static float Snap(float v, bool snapping)
        {
            return snapping ? (float)Math.Round(v) : v;
        }

        internal static Vector2 Snap(Vector2 v, bool snapping)
        {
            return snapping ? new Vector2(Snap(v.x, true), Snap(v.y, true)) : v;
        }

        internal static Vector3 Snap(Vector3 v, bool snapping)
        {
            return snapping ? new Vector3(Snap(v.x, true), Snap(v.y, true), Snap(v.z, true)) : v;
        }

        internal static Vector3 Cross(Vector3 a, Vector3 b)
        {
            return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        }

        internal static Vector3 Normalized(Vector3 v)
        {
            float len = (float)Math.Sqrt(v.x * v.x + v.y * v.y + v.z * v.z);
            return len > 1e-6f ? v * (1f / len) : v;
        }
    }
}
