/*
 * Registers TimelineAsset with Lua, naming PlayableAsset as its base, and adds no members.
 */
using System;
using LuaInterface;

public class UnityEngine_Timeline_TimelineAssetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Timeline.TimelineAsset), typeof(UnityEngine.Playables.PlayableAsset), "TimelineAsset");
		L.EndClass();
	}
}
