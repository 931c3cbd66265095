/*
 * Registers HorizontalOrVerticalLayoutGroup with Lua under LayoutGroup as its base, adding no
 * members of its own.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_HorizontalOrVerticalLayoutGroupWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.HorizontalOrVerticalLayoutGroup), typeof(UnityEngine.UI.LayoutGroup), "HorizontalOrVerticalLayoutGroup");
		L.EndClass();
	}
}
