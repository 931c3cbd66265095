/*
 * Registers Shader with Lua, based on UnityEngine.Object, adding no members of its own.
 */
using System;
using LuaInterface;

public class UnityEngine_ShaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Shader), typeof(UnityEngine.Object), "Shader");
		L.EndClass();
	}
}
