using UnityEngine;

/// <summary>
/// The one NGUI-era helper the UI code still uses.
/// </summary>
public static class NGUITools
{
    public static T AddMissingComponent<T>(this GameObject go) where T : Component
    {
        T comp = go.GetComponent<T>();
        if (comp == null)
        {
            comp = go.AddComponent<T>();
        }
        return comp;
    }
}
