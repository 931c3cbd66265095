using UnityEngine;

/// <summary>
/// Springs the local position toward a target, faster with a higher strength, on unscaled time;
/// turns itself off once there.
/// </summary>
public class SpringPosition : MonoBehaviour
{
    protected Vector3 _target;
    protected float _strength = 10f;

    /// <summary>
    /// Adds the component if needed and starts it toward localPos.
    /// </summary>
    public static SpringPosition Begin(GameObject go, Vector3 localPos, float strength)
    {
        SpringPosition sp = NGUITools.AddMissingComponent<SpringPosition>(go);
        sp._target = localPos;
        sp._strength = strength;
        if (!sp.enabled)
            sp.enabled = true;
        return sp;
    }

    void Update()
    {
        Transform trans = transform;
        // The share of the remaining distance covered this frame, independent of frame rate.
        float t = 1f - Mathf.Exp(-_strength * Time.unscaledDeltaTime);
        Vector3 pos = Vector3.Lerp(trans.localPosition, _target, t);
        if ((pos - _target).sqrMagnitude < 0.0001f)
        {
            pos = _target;
            enabled = false;
        }
        trans.localPosition = pos;
    }
}
