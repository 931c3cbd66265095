/*
 * Registers TextAsset with Lua under UnityEngine.Object, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_TextAssetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.TextAsset), typeof(UnityEngine.Object), "TextAsset");
		L.EndClass();
	}
}
