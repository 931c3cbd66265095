using UnityEngine;

/// <summary>
/// Receives animation events on the animated object and passes their string to the script.
/// </summary>
public class AnimationEventCtrl : MonoBehaviour
{
    public delegate void StringDelegate(string param);

    protected StringDelegate _luaEventDelegate;

    public void SetLuaEventDelegate(StringDelegate d)
    {
        _luaEventDelegate = d;
    }

    /// <summary>
    /// Named in the animation clips' events.
    /// </summary>
    [KeepName]
    void OnAnimationEvent(string param)
    {
        if (_luaEventDelegate != null)
        {
            _luaEventDelegate(param);
        }
    }
}
