/*
 * Registers HorizontalLayoutGroup with Lua under HorizontalOrVerticalLayoutGroup as its base,
 * registering no members.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_HorizontalLayoutGroupWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.HorizontalLayoutGroup), typeof(UnityEngine.UI.HorizontalOrVerticalLayoutGroup), "HorizontalLayoutGroup");
		L.EndClass();
	}
}
