/*
 * Registers SpriteRenderer with Lua, linked to Renderer as base, without members.
 */
using System;
using LuaInterface;

public class UnityEngine_SpriteRendererWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.SpriteRenderer), typeof(UnityEngine.Renderer), "SpriteRenderer");
		L.EndClass();
	}
}
