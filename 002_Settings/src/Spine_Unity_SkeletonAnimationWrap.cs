/*
 * Registers SkeletonAnimation for Lua with SkeletonRenderer as its base and no members of its own.
 */
using System;
using LuaInterface;

public class Spine_Unity_SkeletonAnimationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.Unity.SkeletonAnimation), typeof(Spine.Unity.SkeletonRenderer), "SkeletonAnimation");
		L.EndClass();
	}
}
