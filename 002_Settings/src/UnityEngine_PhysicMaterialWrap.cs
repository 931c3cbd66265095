/*
 * Registers PhysicMaterial with Lua under that name, based on UnityEngine.Object, adding no
 * members.
 */
using System;
using LuaInterface;

public class UnityEngine_PhysicMaterialWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.PhysicMaterial), typeof(UnityEngine.Object), "PhysicMaterial");
		L.EndClass();
	}
}
