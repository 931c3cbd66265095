/*
 * Registers UnityEngine.ParticleSystem with Lua as ParticleSystem, based on Component, adding no
 * members.
 */
using System;
using LuaInterface;

public class UnityEngine_ParticleSystemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.ParticleSystem), typeof(UnityEngine.Component), "ParticleSystem");
		L.EndClass();
	}
}
