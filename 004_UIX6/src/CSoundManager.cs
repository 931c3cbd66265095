using UnityEngine;

/// <summary>
/// Registered for scripts by LuaBinder; nothing in C# uses a member of it.
/// </summary>
public class CSoundManager : MonoBehaviour
{
}
