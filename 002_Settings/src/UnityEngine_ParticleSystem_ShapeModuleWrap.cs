/*
 * Registers ParticleSystem.ShapeModule with Lua as ShapeModule, with no base type and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_ParticleSystem_ShapeModuleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.ParticleSystem.ShapeModule), null, "ShapeModule");
		L.EndClass();
	}
}
