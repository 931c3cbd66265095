/*
 * Registers CanvasGroup for Lua under Behaviour, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_CanvasGroupWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.CanvasGroup), typeof(UnityEngine.Behaviour), "CanvasGroup");
		L.EndClass();
	}
}
