/*
 * Registers Animation as a Lua class under Behaviour, with no members.
 */
using System;
using LuaInterface;

public class UnityEngine_AnimationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Animation), typeof(UnityEngine.Behaviour), "Animation");
		L.EndClass();
	}
}
