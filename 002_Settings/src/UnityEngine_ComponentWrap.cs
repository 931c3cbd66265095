/*
 * Registers Component under UnityEngine.Object; Behaviour and Collider build on it.
 */
using System;
using LuaInterface;

public class UnityEngine_ComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Component), typeof(UnityEngine.Object), "Component");
		L.EndClass();
	}
}
