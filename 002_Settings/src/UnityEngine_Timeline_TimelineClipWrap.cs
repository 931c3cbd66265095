/*
 * Registers TimelineClip with Lua as a System.Object subclass, without members.
 */
using System;
using LuaInterface;

public class UnityEngine_Timeline_TimelineClipWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Timeline.TimelineClip), typeof(System.Object), "TimelineClip");
		L.EndClass();
	}
}
