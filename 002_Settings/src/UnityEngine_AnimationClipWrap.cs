/*
 * Registers AnimationClip for Lua under UnityEngine.Object, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_AnimationClipWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimationClip), typeof(UnityEngine.Object), "AnimationClip");
		L.EndClass();
	}
}
