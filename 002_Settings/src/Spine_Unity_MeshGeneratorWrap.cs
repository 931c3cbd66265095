/*
 * Registers Spine.Unity.MeshGenerator for Lua as a bare type, exposing none of its members.
 */
using System;
using LuaInterface;

public class Spine_Unity_MeshGeneratorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.Unity.MeshGenerator), typeof(System.Object), "MeshGenerator");
		L.EndClass();
	}
}
