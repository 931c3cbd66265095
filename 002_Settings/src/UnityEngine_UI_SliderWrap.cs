/*
 * Registers Slider for Lua as a subclass of Selectable, with no members of its own.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_SliderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Slider), typeof(UnityEngine.UI.Selectable), "Slider");
		L.EndClass();
	}
}
