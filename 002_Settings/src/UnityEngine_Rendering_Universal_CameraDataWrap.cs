/*
 * Registers the Universal CameraData with Lua, with no base type and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_Rendering_Universal_CameraDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rendering.Universal.CameraData), null, "CameraData");
		L.EndClass();
	}
}
