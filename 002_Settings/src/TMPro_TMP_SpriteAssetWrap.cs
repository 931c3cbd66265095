/*
 * Registers TMP_SpriteAsset with Lua under TMP_Asset, adding no members of its own.
 */
using System;
using LuaInterface;

public class TMPro_TMP_SpriteAssetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TMPro.TMP_SpriteAsset), typeof(TMPro.TMP_Asset), "TMP_SpriteAsset");
		L.EndClass();
	}
}
