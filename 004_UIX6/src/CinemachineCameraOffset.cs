using Cinemachine;

/// <summary>
/// Registered for scripts by LuaBinder; no C# file uses a member of it.
/// </summary>
public class CinemachineCameraOffset : CinemachineExtension
{
}
