/*
 * Registers Rect with Lua under that name, giving no base type and adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_RectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rect), null, "Rect");
		L.EndClass();
	}
}
