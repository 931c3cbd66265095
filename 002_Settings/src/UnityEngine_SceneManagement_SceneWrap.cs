/*
 * Registers Scene with Lua under that name, with no base type and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_SceneManagement_SceneWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.SceneManagement.Scene), null, "Scene");
		L.EndClass();
	}
}
