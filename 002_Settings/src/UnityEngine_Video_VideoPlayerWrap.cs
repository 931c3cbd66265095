/*
 * Registers VideoPlayer for Lua with Behaviour as its base and no members of its own.
 */
using System;
using LuaInterface;

public class UnityEngine_Video_VideoPlayerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Video.VideoPlayer), typeof(UnityEngine.Behaviour), "VideoPlayer");
		L.EndClass();
	}
}
