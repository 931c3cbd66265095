/*
 * Registers Light with Lua as a class deriving from Behaviour, with no members of its own.
 */
using System;
using LuaInterface;

public class UnityEngine_LightWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Light), typeof(UnityEngine.Behaviour), "Light");
		L.EndClass();
	}
}
