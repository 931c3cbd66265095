/*
 * Registers Spine.Skeleton with Lua as a type with no members bound.
 */
using System;
using LuaInterface;

public class Spine_SkeletonWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.Skeleton), typeof(System.Object), "Skeleton");
		L.EndClass();
	}
}
