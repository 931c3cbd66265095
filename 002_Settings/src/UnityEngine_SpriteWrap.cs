/*
 * Registers Sprite with Lua under UnityEngine.Object, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_SpriteWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Sprite), typeof(UnityEngine.Object), "Sprite");
		L.EndClass();
	}
}
