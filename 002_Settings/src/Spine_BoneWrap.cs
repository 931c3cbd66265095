/*
 * Registers Spine.Bone for Lua as a bare type with no members exposed.
 */
using System;
using LuaInterface;

public class Spine_BoneWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.Bone), typeof(System.Object), "Bone");
		L.EndClass();
	}
}
