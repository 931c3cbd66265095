/*
 * Registers Canvas for Lua under Behaviour, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_CanvasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Canvas), typeof(UnityEngine.Behaviour), "Canvas");
		L.EndClass();
	}
}
