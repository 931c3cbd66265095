/*
 * Registers ParticleSystem.MainModule with Lua as MainModule, with no base type and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_ParticleSystem_MainModuleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.ParticleSystem.MainModule), null, "MainModule");
		L.EndClass();
	}
}
