/*
 * Registers AnimatorStateInfo for Lua with no base and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_AnimatorStateInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimatorStateInfo), null, "AnimatorStateInfo");
		L.EndClass();
	}
}
