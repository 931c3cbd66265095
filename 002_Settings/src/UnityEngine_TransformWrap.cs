/*
 * Registers Transform with Lua under Component as base, without members.
 */
using System;
using LuaInterface;

public class UnityEngine_TransformWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Transform), typeof(UnityEngine.Component), "Transform");
		L.EndClass();
	}
}
