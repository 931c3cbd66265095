/*
 * Registers Spine.Unity.BoneFollower for Lua with MonoBehaviour as its base and no members of its
 * own.
 */
using System;
using LuaInterface;

public class Spine_Unity_BoneFollowerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.Unity.BoneFollower), typeof(UnityEngine.MonoBehaviour), "BoneFollower");
		L.EndClass();
	}
}
