/*
 * Registers DOTweenAnimation for Lua with ABSAnimationComponent as its base and no members of its
 * own.
 */
using System;
using LuaInterface;

public class DG_Tweening_DOTweenAnimationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.DOTweenAnimation), typeof(DG.Tweening.Core.ABSAnimationComponent), "DOTweenAnimation");
		L.EndClass();
	}
}
