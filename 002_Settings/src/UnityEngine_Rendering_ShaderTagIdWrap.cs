/*
 * Registers ShaderTagId with Lua under that name, with no base type and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_Rendering_ShaderTagIdWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rendering.ShaderTagId), null, "ShaderTagId");
		L.EndClass();
	}
}
