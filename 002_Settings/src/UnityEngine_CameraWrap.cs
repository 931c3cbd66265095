/*
 * Registers Camera for Lua under Behaviour, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_CameraWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Camera), typeof(UnityEngine.Behaviour), "Camera");
		L.EndClass();
	}
}
