/*
 * Registers TrailRenderer with Lua under Renderer as base, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_TrailRendererWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.TrailRenderer), typeof(UnityEngine.Renderer), "TrailRenderer");
		L.EndClass();
	}
}
