/*
 * Registers Material with Lua as a class deriving from UnityEngine.Object, with no members.
 */
using System;
using LuaInterface;

public class UnityEngine_MaterialWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Material), typeof(UnityEngine.Object), "Material");
		L.EndClass();
	}
}
