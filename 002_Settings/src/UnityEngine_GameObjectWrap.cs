/*
 * Registers GameObject for Lua under UnityEngine.Object, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_GameObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.GameObject), typeof(UnityEngine.Object), "GameObject");
		L.EndClass();
	}
}
