/*
 * Registers MeshFilter with Lua as a class deriving from Component, with no members of its own.
 */
using System;
using LuaInterface;

public class UnityEngine_MeshFilterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.MeshFilter), typeof(UnityEngine.Component), "MeshFilter");
		L.EndClass();
	}
}
