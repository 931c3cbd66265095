// Stand-in for DOTween's enums (Ease, LoopType, PathMode, PathType, RotateMode, UpdateType, ShakeRandomnessMode,
// SpiralMode, SafeModeLogBehaviour). Tweens here always run linearly and once.
namespace DG.Tweening
{
    public enum Ease
    {
        Unset, Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic,
        InQuart, OutQuart, InOutQuart, InQuint, OutQuint, InOutQuint, InExpo, OutExpo, InOutExpo, InCirc, OutCirc,
        InOutCirc, InElastic, OutElastic, InOutElastic, InBack, OutBack, InOutBack, InBounce, OutBounce, InOutBounce,
        Flash, InFlash, OutFlash, InOutFlash, INTERNAL_Zero, INTERNAL_Custom
    }

    public enum LoopType { Restart, Yoyo, Incremental }

    public enum PathMode { Ignore, Full3D, TopDown2D, Sidescroller2D }

    public enum PathType { Linear, CatmullRom, CubicBezier }

    public enum RotateMode { Fast, FastBeyond360, WorldAxisAdd, LocalAxisAdd }

    public enum UpdateType { Normal, Late, Fixed, Manual }

    public enum ShakeRandomnessMode { Full, Harmonic }

    public enum SpiralMode { Expand, ExpandThenContract }
}

namespace DG.Tweening.Core.Enums
{
    public enum SafeModeLogBehaviour { None, Normal, Warning, Error }
}

namespace DG.Tweening.Plugins
{
    public struct CircleOptions
    {
    }
}

namespace DG.Tweening.Plugins.Options
{
    /// <summary>
    /// This is empty here; DOTween's VectorOptions holds axis-constraint and snapping settings.
    /// </summary>
    public struct VectorOptions
    {
    }
}
