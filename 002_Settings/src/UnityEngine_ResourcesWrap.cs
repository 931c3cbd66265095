/*
 * Opens and closes a Lua static library named Resources, registering nothing inside it.
 */
using System;
using LuaInterface;

public class UnityEngine_ResourcesWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Resources");
		L.EndStaticLibs();
	}
}
