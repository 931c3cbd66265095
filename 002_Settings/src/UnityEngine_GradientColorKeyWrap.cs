/*
 * Registers GradientColorKey for Lua with no base and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_GradientColorKeyWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.GradientColorKey), null, "GradientColorKey");
		L.EndClass();
	}
}
