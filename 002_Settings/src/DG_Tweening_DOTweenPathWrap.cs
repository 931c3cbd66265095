/*
 * Registers DOTweenPath for Lua as an ABSAnimationComponent subclass with no members of its own.
 */
using System;
using LuaInterface;

public class DG_Tweening_DOTweenPathWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.DOTweenPath), typeof(DG.Tweening.Core.ABSAnimationComponent), "DOTweenPath");
		L.EndClass();
	}
}
