/*
 * Registers PlayableAsset with Lua under that name, based on ScriptableObject, adding no members
 * of its own.
 */
using System;
using LuaInterface;

public class UnityEngine_Playables_PlayableAssetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Playables.PlayableAsset), typeof(UnityEngine.ScriptableObject), "PlayableAsset");
		L.EndClass();
	}
}
