/*
 * Registers GridLayoutGroup with Lua, naming LayoutGroup as its base, and adds no members.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_GridLayoutGroupWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.GridLayoutGroup), typeof(UnityEngine.UI.LayoutGroup), "GridLayoutGroup");
		L.EndClass();
	}
}
