/*
 * Registers Spine.AnimationState with Lua as a type only, with no callable members.
 */
using System;
using LuaInterface;

public class Spine_AnimationStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.AnimationState), typeof(System.Object), "AnimationState");
		L.EndClass();
	}
}
