/*
 * Registers Resolution with Lua under that name, with no base type and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_ResolutionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Resolution), null, "Resolution");
		L.EndClass();
	}
}
