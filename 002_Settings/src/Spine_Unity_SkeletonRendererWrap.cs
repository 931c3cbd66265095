/*
 * Registers SkeletonRenderer for Lua with MonoBehaviour as its base, binding no members of its
 * own.
 */
using System;
using LuaInterface;

public class Spine_Unity_SkeletonRendererWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.Unity.SkeletonRenderer), typeof(UnityEngine.MonoBehaviour), "SkeletonRenderer");
		L.EndClass();
	}
}
