/*
 * Registers SkinnedMeshRenderer with Lua under Renderer as its base, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_SkinnedMeshRendererWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.SkinnedMeshRenderer), typeof(UnityEngine.Renderer), "SkinnedMeshRenderer");
		L.EndClass();
	}
}
