/*
 * Registers AssetBundle for Lua under UnityEngine.Object, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_AssetBundleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AssetBundle), typeof(UnityEngine.Object), "AssetBundle");
		L.EndClass();
	}
}
