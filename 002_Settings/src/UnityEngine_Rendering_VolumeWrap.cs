/*
 * Registers Volume with Lua under that name, based on MonoBehaviour, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_Rendering_VolumeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rendering.Volume), typeof(UnityEngine.MonoBehaviour), "Volume");
		L.EndClass();
	}
}
