/*
 * Registers AnimationCurve for Lua with System.Object as base, adding nothing.
 */
using System;
using LuaInterface;

public class UnityEngine_AnimationCurveWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimationCurve), typeof(System.Object), "AnimationCurve");
		L.EndClass();
	}
}
