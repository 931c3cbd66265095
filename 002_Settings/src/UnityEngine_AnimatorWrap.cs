/*
 * Registers Animator for Lua under Behaviour, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_AnimatorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Animator), typeof(UnityEngine.Behaviour), "Animator");
		L.EndClass();
	}
}
