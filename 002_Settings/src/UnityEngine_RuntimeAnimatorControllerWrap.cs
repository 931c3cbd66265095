/*
 * Registers RuntimeAnimatorController with Lua under that name, based on UnityEngine.Object, with
 * nothing added between begin and end.
 */
using System;
using LuaInterface;

public class UnityEngine_RuntimeAnimatorControllerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.RuntimeAnimatorController), typeof(UnityEngine.Object), "RuntimeAnimatorController");
		L.EndClass();
	}
}
