/*
 * Registers Collider under Component; the collider wrappers here derive from it.
 */
using System;
using LuaInterface;

public class UnityEngine_ColliderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Collider), typeof(UnityEngine.Component), "Collider");
		L.EndClass();
	}
}
