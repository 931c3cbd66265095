/*
 * Registers InfinitePlaneShadowReceiver with Lua as a PlaneShadowReceiverBase subclass and adds no
 * members of its own.
 */
using System;
using LuaInterface;

public class FastShadowReceiver_InfinitePlaneShadowReceiverWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FastShadowReceiver.InfinitePlaneShadowReceiver), typeof(FastShadowReceiver.PlaneShadowReceiverBase), "InfinitePlaneShadowReceiver");
		L.EndClass();
	}
}
