/*
 * Registers DOTween as a Lua class based on System.Object with no members.
 */
using System;
using LuaInterface;

public class DG_Tweening_DOTweenWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.DOTween), typeof(System.Object), "DOTween");
		L.EndClass();
	}
}
