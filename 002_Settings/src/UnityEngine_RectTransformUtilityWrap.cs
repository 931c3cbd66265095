/*
 * Opens and closes a Lua static library named RectTransformUtility, registering nothing inside it.
 */
using System;
using LuaInterface;

public class UnityEngine_RectTransformUtilityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("RectTransformUtility");
		L.EndStaticLibs();
	}
}
