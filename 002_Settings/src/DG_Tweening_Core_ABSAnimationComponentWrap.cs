/*
 * Registers DOTween's ABSAnimationComponent as a Lua class based on MonoBehaviour with no members;
 * the DOTweenAnimation and DOTweenPath bindings name it as their base.
 */
using System;
using LuaInterface;

public class DG_Tweening_Core_ABSAnimationComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Core.ABSAnimationComponent), typeof(UnityEngine.MonoBehaviour), "ABSAnimationComponent");
		L.EndClass();
	}
}
