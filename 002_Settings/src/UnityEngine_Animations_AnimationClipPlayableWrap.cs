/*
 * Registers AnimationClipPlayable for Lua with no base type and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_Animations_AnimationClipPlayableWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Animations.AnimationClipPlayable), null, "AnimationClipPlayable");
		L.EndClass();
	}
}
