/*
 * Registers a LuaProfiler static library in Lua, with no members.
 */
using System;
using LuaInterface;

public class LuaProfilerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("LuaProfiler");
		L.EndStaticLibs();
	}
}
