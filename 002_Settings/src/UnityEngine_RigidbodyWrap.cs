/*
 * Registers Rigidbody with Lua, based on Component, adding no members of its own.
 */
using System;
using LuaInterface;

public class UnityEngine_RigidbodyWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rigidbody), typeof(UnityEngine.Component), "Rigidbody");
		L.EndClass();
	}
}
