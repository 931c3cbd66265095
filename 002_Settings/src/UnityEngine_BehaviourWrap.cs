/*
 * Registers Behaviour under Component, the base for many wrappers here.
 */
using System;
using LuaInterface;

public class UnityEngine_BehaviourWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Behaviour), typeof(UnityEngine.Component), "Behaviour");
		L.EndClass();
	}
}
