/*
 * Registers GUIUtility for Lua with System.Object as base, adding nothing.
 */
using System;
using LuaInterface;

public class UnityEngine_GUIUtilityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.GUIUtility), typeof(System.Object), "GUIUtility");
		L.EndClass();
	}
}
