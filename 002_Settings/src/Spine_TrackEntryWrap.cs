/*
 * Registers Spine.TrackEntry for Lua as a type without any exposed members.
 */
using System;
using LuaInterface;

public class Spine_TrackEntryWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.TrackEntry), typeof(System.Object), "TrackEntry");
		L.EndClass();
	}
}
