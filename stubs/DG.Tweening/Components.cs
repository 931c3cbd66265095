// Stand-in for DOTween's editor-set components (ABSAnimationComponent, DOTweenAnimation, DOTweenPath). The game
// registers them with Lua only; here they are plain components.
using UnityEngine;

namespace DG.Tweening.Core
{
    public abstract class ABSAnimationComponent : MonoBehaviour
    {
    }
}

namespace DG.Tweening
{
    public class DOTweenAnimation : DG.Tweening.Core.ABSAnimationComponent
    {
    }

    public class DOTweenPath : DG.Tweening.Core.ABSAnimationComponent
    {
    }
}
