/*
 * Registers CapsuleCollider for Lua under Collider, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_CapsuleColliderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.CapsuleCollider), typeof(UnityEngine.Collider), "CapsuleCollider");
		L.EndClass();
	}
}
