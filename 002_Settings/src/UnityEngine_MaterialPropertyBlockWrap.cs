/*
 * Registers MaterialPropertyBlock with Lua as a class whose base is System.Object, with no members
 * of its own.
 */
using System;
using LuaInterface;

public class UnityEngine_MaterialPropertyBlockWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.MaterialPropertyBlock), typeof(System.Object), "MaterialPropertyBlock");
		L.EndClass();
	}
}
