/*
 * Registers WWWForm for Lua with System.Object as base and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_WWWFormWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.WWWForm), typeof(System.Object), "WWWForm");
		L.EndClass();
	}
}
