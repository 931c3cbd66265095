/*
 * Opens and closes a Lua static library named SceneManager, registering nothing inside it.
 */
using System;
using LuaInterface;

public class UnityEngine_SceneManagement_SceneManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("SceneManager");
		L.EndStaticLibs();
	}
}
