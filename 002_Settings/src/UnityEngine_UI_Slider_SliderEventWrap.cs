/*
 * Registers SliderEvent for Lua with UnityEvent<float> as its base, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_Slider_SliderEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Slider.SliderEvent), typeof(UnityEngine.Events.UnityEvent<float>), "SliderEvent");
		L.EndClass();
	}
}
