/*
 * Registers UniversalAdditionalCameraData with Lua under that name, with MonoBehaviour as its base
 * and nothing added between begin and end.
 */
using System;
using LuaInterface;

public class UnityEngine_Rendering_Universal_UniversalAdditionalCameraDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rendering.Universal.UniversalAdditionalCameraData), typeof(UnityEngine.MonoBehaviour), "UniversalAdditionalCameraData");
		L.EndClass();
	}
}
