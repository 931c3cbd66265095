/*
 * Registers ScriptableRendererFeature with Lua under that name, with ScriptableObject as its base
 * and nothing added between begin and end.
 */
using System;
using LuaInterface;

public class UnityEngine_Rendering_Universal_ScriptableRendererFeatureWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rendering.Universal.ScriptableRendererFeature), typeof(UnityEngine.ScriptableObject), "ScriptableRendererFeature");
		L.EndClass();
	}
}
