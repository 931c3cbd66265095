/*
 * Registers CustomProjector with Lua under ProjectorBase and adds no members of its own.
 */
using System;
using LuaInterface;

public class FastShadowReceiver_CustomProjectorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FastShadowReceiver.CustomProjector), typeof(FastShadowReceiver.ProjectorBase), "CustomProjector");
		L.EndClass();
	}
}
