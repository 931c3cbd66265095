/*
 * Wraps Unity's Profiler so callers can mark named regions with begin and end pairs, in nested
 * order as the Profiler requires. The static constructor switches profiling on at the first use of
 * the class. The editor-only variants disappear from builds without UNITY_EDITOR.
 */
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.Profiling;

public class ProfilerUtils
{
	public struct Sample
	{
		public string name;
		public float startTS;

		public Sample(string name)
		{
			this.name = name;
			this.startTS = 0f;
		}
	}

	protected const int MAX_SAMPLE_COUNT = 1000;
	protected static bool _errorState = false;
	protected static Stack<Sample> _sampleStack = new Stack<Sample> (MAX_SAMPLE_COUNT + 1);

	#region _sampleName
    /// <summary>
    /// Integer ids map to labels, and a child's id appends one digit to its parent's id: 13123
    /// "GetSuitReachPosition" sits under 1312 "Obj.Update2", which sits under 13 "Traverse".
    /// </summary>
    protected static Dictionary<int, string> _sampleName = new Dictionary<int, string>()
    {
        { 1, "Driver:Update" },
        { 2, "Other:Update" },
        { 11, "Skill"},
        { 12, "CheckCampAllObjDead" },
        { 13, "Traverse"},
        { 1312, "Obj.Update2"},
        { 13121, "FindPath" },
        { 13122, "Steering" },
        { 13123, "GetSuitReachPosition" },
        { 13124, "Move.SetPosition" },
        { 13125, "Move.stop" },
        { 13126, "DEBUG_PATH" },
        { 131231, "SetPosition" },
        { 131232, "SetSmoke" },
        { 3, "WorldScene.Update" },
        { 31, "Player.Update" },
        { 311, "SetPosition" },
        { 312, "ClearFogByPosCenter" },
        { 313, "CheckOutRangeSceneObj" },
        { 314, "SvrRequestViewField" },
        { 315, "SelfPlayerPosChange" },
    };

	#endregion
	/// <summary>
	/// Runs once, before any static member is first used, so Profiler.enabled is set before the
	/// first sample call.
	/// </summary>
	static ProfilerUtils()
	{
		Profiler.enabled = true;
    }

    public static void BeginSampleInt(int value)
    {
        _sampleName.ContainsKey(value);
    }

    public static void EndSampleInt()
    {
    }

    public static void BeginSample(string name)
    {
        UnityEngine.Profiling.Profiler.BeginSample(name);
    }

    public static void EndSample()
    {
        UnityEngine.Profiling.Profiler.EndSample();
    }

    /// <summary>
    /// The compiler drops calls to this method, and the evaluation of their arguments, wherever
    /// UNITY_EDITOR is not defined at the call site.
    /// </summary>
    [Conditional("UNITY_EDITOR")]
    public static void BeginEditorSample(string name)
    {
        UnityEngine.Profiling.Profiler.BeginSample(name);
    }

    [Conditional("UNITY_EDITOR")]
    public static void EndEditorSample()
    {
        UnityEngine.Profiling.Profiler.EndSample();
    }
}
