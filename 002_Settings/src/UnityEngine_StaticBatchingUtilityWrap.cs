/*
 * Registers StaticBatchingUtility with Lua under System.Object; nothing sits between BeginClass
 * and EndClass.
 */
using System;
using LuaInterface;

public class UnityEngine_StaticBatchingUtilityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.StaticBatchingUtility), typeof(System.Object), "StaticBatchingUtility");
		L.EndClass();
	}
}
