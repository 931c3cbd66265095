/*
 * Registers Physics with Lua, based on System.Object, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_PhysicsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Physics), typeof(System.Object), "Physics");
		L.EndClass();
	}
}
