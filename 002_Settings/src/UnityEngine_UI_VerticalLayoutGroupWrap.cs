/*
 * Registers VerticalLayoutGroup for Lua, derived from HorizontalOrVerticalLayoutGroup, without
 * adding any members.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_VerticalLayoutGroupWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.VerticalLayoutGroup), typeof(UnityEngine.UI.HorizontalOrVerticalLayoutGroup), "VerticalLayoutGroup");
		L.EndClass();
	}
}
