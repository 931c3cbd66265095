/*
 * Exposes Unity's AnimationMixerPlayable struct to Lua via ToLua, with the same shape as the layer
 * mixer binding but fewer members. Register fills the Lua class table, and each callback takes
 * arguments off the Lua stack, calls Unity, pushes the result, and returns how many values it
 * pushed. Exceptions inside callbacks are reported as Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine.Animations;
using UnityEngine.Playables;
using UnityEngine;

public class UnityEngine_Animations_AnimationMixerPlayableWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AnimationMixerPlayable), null, "AnimationMixerPlayable");
		L.RegFunction("Create", new LuaCSFunction(Create));
		L.RegFunction("GetHandle", new LuaCSFunction(GetHandle));
		L.RegFunction("Equals", new LuaCSFunction(Equals));
		// New yields a default struct outside any graph; Create is the path that builds a mixer
		// inside a PlayableGraph.
		L.RegFunction("New", new LuaCSFunction(_CreateUnityEngine_Animations_AnimationMixerPlayable));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Null", new LuaCSFunction(get_Null), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Animations_AnimationMixerPlayable(IntPtr L)
	{
		ToLua.PushValue<UnityEngine.Animations.AnimationMixerPlayable>(L, new UnityEngine.Animations.AnimationMixerPlayable());
		return 1;
	}

	/// <summary>
	/// Selects the Unity overload by argument count: one argument passes just the graph, two also
	/// pass an input count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.Playables.PlayableGraph arg0 = StackTraits<UnityEngine.Playables.PlayableGraph>.Check(L, 1);
				UnityEngine.Animations.AnimationMixerPlayable o = UnityEngine.Animations.AnimationMixerPlayable.Create(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.Playables.PlayableGraph arg0 = StackTraits<UnityEngine.Playables.PlayableGraph>.Check(L, 1);
				// The second argument is truncated to int, so 3.5 requests 3 inputs.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Animations.AnimationMixerPlayable o = UnityEngine.Animations.AnimationMixerPlayable.Create(arg0, arg1);
				ToLua.PushValue(L, o);
				return 1;
			}
			else
			{
				// Any count other than one or two lands here as a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Animations.AnimationMixerPlayable.Create");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHandle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Animations.AnimationMixerPlayable obj = (UnityEngine.Animations.AnimationMixerPlayable)ToLua.CheckObject(L, 1, typeof(UnityEngine.Animations.AnimationMixerPlayable));
			UnityEngine.Playables.PlayableHandle o = obj.GetHandle();
			ToLua.PushValue(L, o);
			// Writes the struct copy back to slot 1, since GetHandle ran on a local copy of the
			// value type.
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires exactly two arguments, the receiver and another AnimationMixerPlayable, and pushes
	/// the comparison result as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Animations.AnimationMixerPlayable obj = (UnityEngine.Animations.AnimationMixerPlayable)ToLua.CheckObject(L, 1, typeof(UnityEngine.Animations.AnimationMixerPlayable));
			UnityEngine.Animations.AnimationMixerPlayable arg0 = StackTraits<UnityEngine.Animations.AnimationMixerPlayable>.Check(L, 2);
			bool o = obj.Equals(arg0);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Read-only Null getter; Register supplies no setter for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Null(IntPtr L)
	{
		try
		{
			ToLua.PushValue(L, UnityEngine.Animations.AnimationMixerPlayable.Null);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
