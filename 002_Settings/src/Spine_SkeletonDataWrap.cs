/*
 * Registers Spine.SkeletonData for Lua by type name only, exposing no members.
 */
using System;
using LuaInterface;

public class Spine_SkeletonDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.SkeletonData), typeof(System.Object), "SkeletonData");
		L.EndClass();
	}
}
