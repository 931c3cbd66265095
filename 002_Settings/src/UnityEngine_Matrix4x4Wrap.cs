/*
 * Registers Matrix4x4 with Lua as a class with no base type and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_Matrix4x4Wrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Matrix4x4), null, "Matrix4x4");
		L.EndClass();
	}
}
