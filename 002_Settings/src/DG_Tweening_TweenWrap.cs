/*
 * Registers Tween for Lua with System.Object as its base and no members.
 */
using System;
using LuaInterface;

public class DG_Tweening_TweenWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Tween), typeof(System.Object), "Tween");
		L.EndClass();
	}
}
