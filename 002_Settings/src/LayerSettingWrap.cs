/*
 * Registers a static Lua table named LayerSetting that has no functions or fields.
 */
using System;
using LuaInterface;

public class LayerSettingWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("LayerSetting");
		L.EndStaticLibs();
	}
}
