using UnityEngine;

/// <summary>
/// What a WindowLayer needs from a window it orders. LuaWindowDelegate implements these members
/// without override, so this is an interface.
/// </summary>
public interface UIWindow
{
    bool IsAlive();
    bool IsShow();
    Transform GetTransform();
    int GetSortingWeight();
    int GetSortingLayer();
    int GetDrawLayer();
    void OnWindowLayerSortChangeParent();
}
