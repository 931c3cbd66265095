/*
 * Registers CanvasScaler with Lua, with UIBehaviour as its base, and adds no members.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_CanvasScalerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.CanvasScaler), typeof(UnityEngine.EventSystems.UIBehaviour), "CanvasScaler");
		L.EndClass();
	}
}
