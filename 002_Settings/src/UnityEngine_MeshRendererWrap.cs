/*
 * Registers MeshRenderer with Lua as a class deriving from Renderer, with no members of its own.
 */
using System;
using LuaInterface;

public class UnityEngine_MeshRendererWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.MeshRenderer), typeof(UnityEngine.Renderer), "MeshRenderer");
		L.EndClass();
	}
}
