/*
 * Registers ReceiverBase with Lua as a MonoBehaviour subclass and adds no members of its own.
 */
using System;
using LuaInterface;

public class FastShadowReceiver_ReceiverBaseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FastShadowReceiver.ReceiverBase), typeof(UnityEngine.MonoBehaviour), "ReceiverBase");
		L.EndClass();
	}
}
