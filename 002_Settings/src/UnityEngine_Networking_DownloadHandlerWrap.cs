/*
 * Registers DownloadHandler with Lua as a class whose base is System.Object, with no members of
 * its own.
 */
using System;
using LuaInterface;

public class UnityEngine_Networking_DownloadHandlerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Networking.DownloadHandler), typeof(System.Object), "DownloadHandler");
		L.EndClass();
	}
}
