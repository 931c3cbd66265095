/*
 * Registers RenderTexture with Lua, based on Texture, adding no members between begin and end.
 */
using System;
using LuaInterface;

public class UnityEngine_RenderTextureWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.RenderTexture), typeof(UnityEngine.Texture), "RenderTexture");
		L.EndClass();
	}
}
