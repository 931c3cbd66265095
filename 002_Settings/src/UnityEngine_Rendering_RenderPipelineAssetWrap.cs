/*
 * Registers RenderPipelineAsset with Lua under that name, based on ScriptableObject, with nothing
 * added between begin and end.
 */
using System;
using LuaInterface;

public class UnityEngine_Rendering_RenderPipelineAssetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rendering.RenderPipelineAsset), typeof(UnityEngine.ScriptableObject), "RenderPipelineAsset");
		L.EndClass();
	}
}
