/*
 * Registers Gradient for Lua with System.Object as base, adding nothing.
 */
using System;
using LuaInterface;

public class UnityEngine_GradientWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Gradient), typeof(System.Object), "Gradient");
		L.EndClass();
	}
}
