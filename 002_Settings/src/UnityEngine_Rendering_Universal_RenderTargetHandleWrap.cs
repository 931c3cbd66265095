/*
 * Registers the Universal RenderTargetHandle with Lua, giving no base type and adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_Rendering_Universal_RenderTargetHandleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rendering.Universal.RenderTargetHandle), null, "RenderTargetHandle");
		L.EndClass();
	}
}
