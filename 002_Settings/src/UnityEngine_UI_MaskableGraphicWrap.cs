/*
 * Registers MaskableGraphic with Lua under Graphic as its base, registering no members itself.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_MaskableGraphicWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.MaskableGraphic), typeof(UnityEngine.UI.Graphic), "MaskableGraphic");
		L.EndClass();
	}
}
