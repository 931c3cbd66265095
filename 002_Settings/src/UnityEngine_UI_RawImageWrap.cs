/*
 * Registers RawImage with Lua under MaskableGraphic as base, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_RawImageWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.RawImage), typeof(UnityEngine.UI.MaskableGraphic), "RawImage");
		L.EndClass();
	}
}
