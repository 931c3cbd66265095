/*
 * Registers Texture2D with Lua under Texture as base, without members.
 */
using System;
using LuaInterface;

public class UnityEngine_Texture2DWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Texture2D), typeof(UnityEngine.Texture), "Texture2D");
		L.EndClass();
	}
}
