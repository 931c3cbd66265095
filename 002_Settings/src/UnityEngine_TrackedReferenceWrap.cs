/*
 * Registers TrackedReference with Lua under System.Object, adding no members at all.
 */
using System;
using LuaInterface;

public class UnityEngine_TrackedReferenceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.TrackedReference), typeof(System.Object), "TrackedReference");
		L.EndClass();
	}
}
