/*
 * Opens and closes a Lua static library named SystemInfo, registering nothing.
 */
using System;
using LuaInterface;

public class UnityEngine_SystemInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("SystemInfo");
		L.EndStaticLibs();
	}
}
