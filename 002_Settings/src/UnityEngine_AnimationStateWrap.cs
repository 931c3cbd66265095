/*
 * Registers AnimationState for Lua under TrackedReference, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_AnimationStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimationState), typeof(UnityEngine.TrackedReference), "AnimationState");
		L.EndClass();
	}
}
