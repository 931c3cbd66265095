/*
 * Registers Keyframe with Lua as a class with no base type and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_KeyframeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Keyframe), null, "Keyframe");
		L.EndClass();
	}
}
