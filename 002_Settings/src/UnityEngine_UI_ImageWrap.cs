/*
 * Registers Image with Lua under MaskableGraphic as base, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_ImageWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Image), typeof(UnityEngine.UI.MaskableGraphic), "Image");
		L.EndClass();
	}
}
