/*
 * Registers SkeletonGraphic for Lua with MaskableGraphic as its base and no members of its own.
 */
using System;
using LuaInterface;

public class Spine_Unity_SkeletonGraphicWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.Unity.SkeletonGraphic), typeof(UnityEngine.UI.MaskableGraphic), "SkeletonGraphic");
		L.EndClass();
	}
}
