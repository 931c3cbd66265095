/*
 * Registers LineRenderer with Lua as a class deriving from Renderer, with no members of its own.
 */
using System;
using LuaInterface;

public class UnityEngine_LineRendererWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.LineRenderer), typeof(UnityEngine.Renderer), "LineRenderer");
		L.EndClass();
	}
}
