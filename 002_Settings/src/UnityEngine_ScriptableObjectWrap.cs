/*
 * Registers ScriptableObject with Lua, based on UnityEngine.Object, adding no members of its own.
 */
using System;
using LuaInterface;

public class UnityEngine_ScriptableObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.ScriptableObject), typeof(UnityEngine.Object), "ScriptableObject");
		L.EndClass();
	}
}
