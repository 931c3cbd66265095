/*
 * Registers CharacterController for Lua under Collider, adding no members of its own.
 */
using System;
using LuaInterface;

public class UnityEngine_CharacterControllerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.CharacterController), typeof(UnityEngine.Collider), "CharacterController");
		L.EndClass();
	}
}
