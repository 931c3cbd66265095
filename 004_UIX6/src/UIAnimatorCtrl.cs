using UnityEngine;

/// <summary>
/// Registered for scripts by LuaBinder; no C# file uses a member of it.
/// </summary>
public class UIAnimatorCtrl : MonoBehaviour
{
}
