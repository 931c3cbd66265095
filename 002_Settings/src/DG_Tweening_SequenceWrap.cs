/*
 * Registers Sequence for Lua as a class under Tween, with no members.
 */
using System;
using LuaInterface;

public class DG_Tweening_SequenceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Sequence), typeof(DG.Tweening.Tween), "Sequence");
		L.EndClass();
	}
}
