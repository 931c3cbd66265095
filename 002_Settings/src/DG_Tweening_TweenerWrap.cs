/*
 * Registers Tweener for Lua as a Tween subclass with no members of its own.
 */
using System;
using LuaInterface;

public class DG_Tweening_TweenerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Tweener), typeof(DG.Tweening.Tween), "Tweener");
		L.EndClass();
	}
}
