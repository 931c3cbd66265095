/*
 * Registers LayoutRebuilder with Lua as a System.Object subclass, without any members.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_LayoutRebuilderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.LayoutRebuilder), typeof(System.Object), "LayoutRebuilder");
		L.EndClass();
	}
}
