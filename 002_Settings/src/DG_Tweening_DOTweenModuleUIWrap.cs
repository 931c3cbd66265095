/*
 * Opens and closes an empty DOTweenModuleUI static library in Lua.
 */
using System;
using LuaInterface;

public class DG_Tweening_DOTweenModuleUIWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("DOTweenModuleUI");
		L.EndStaticLibs();
	}
}
