/*
 * Registers Texture with Lua under UnityEngine.Object, with no members.
 */
using System;
using LuaInterface;

public class UnityEngine_TextureWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Texture), typeof(UnityEngine.Object), "Texture");
		L.EndClass();
	}
}
