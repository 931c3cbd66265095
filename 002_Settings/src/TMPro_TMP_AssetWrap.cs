/*
 * Registers TMP_Asset with Lua as a ScriptableObject subclass without members.
 */
using System;
using LuaInterface;

public class TMPro_TMP_AssetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TMPro.TMP_Asset), typeof(UnityEngine.ScriptableObject), "TMP_Asset");
		L.EndClass();
	}
}
