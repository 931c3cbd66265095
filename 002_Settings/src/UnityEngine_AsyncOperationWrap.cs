/*
 * Registers AsyncOperation for Lua with System.Object as base, adding nothing.
 */
using System;
using LuaInterface;

public class UnityEngine_AsyncOperationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AsyncOperation), typeof(System.Object), "AsyncOperation");
		L.EndClass();
	}
}
