/*
 * Registers BoxCollider under Collider, which itself sits under Component.
 */
using System;
using LuaInterface;

public class UnityEngine_BoxColliderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.BoxCollider), typeof(UnityEngine.Collider), "BoxCollider");
		L.EndClass();
	}
}
