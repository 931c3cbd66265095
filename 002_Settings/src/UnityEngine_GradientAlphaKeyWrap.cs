/*
 * Registers GradientAlphaKey for Lua with no base and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_GradientAlphaKeyWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.GradientAlphaKey), null, "GradientAlphaKey");
		L.EndClass();
	}
}
