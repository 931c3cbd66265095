/*
 * Registers Renderer with Lua, based on Component, adding no members of its own.
 */
using System;
using LuaInterface;

public class UnityEngine_RendererWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Renderer), typeof(UnityEngine.Component), "Renderer");
		L.EndClass();
	}
}
