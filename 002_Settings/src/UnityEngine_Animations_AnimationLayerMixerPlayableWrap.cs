/*
 * Exposes Unity's AnimationLayerMixerPlayable struct to Lua through ToLua: Register builds the Lua
 * class table, and each static callback reads its arguments from the Lua stack, calls the matching
 * Unity member, and pushes the result back. Every callback returns the count of values it left on
 * the stack. Any .NET exception thrown inside a callback is turned into a Lua error rather than
 * escaping into native code. Instance calls receive the struct as argument 1 and write it back to
 * that slot afterwards.
 */
using System;
using LuaInterface;
using UnityEngine.Animations;
using UnityEngine.Playables;
using UnityEngine;

public class UnityEngine_Animations_AnimationLayerMixerPlayableWrap
{
	/// <summary>
	/// Must run between the state's class-table setup calls; everything registered here lands in
	/// the table opened by BeginClass and is sealed by EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The null second argument registers the type with no base class table.
		L.BeginClass(typeof(AnimationLayerMixerPlayable), null, "AnimationLayerMixerPlayable");
		L.RegFunction("Create", new LuaCSFunction(Create));
		L.RegFunction("GetHandle", new LuaCSFunction(GetHandle));
		L.RegFunction("Equals", new LuaCSFunction(Equals));
		L.RegFunction("IsLayerAdditive", new LuaCSFunction(IsLayerAdditive));
		L.RegFunction("SetLayerAdditive", new LuaCSFunction(SetLayerAdditive));
		L.RegFunction("SetLayerMaskFromAvatarMask", new LuaCSFunction(SetLayerMaskFromAvatarMask));
		L.RegFunction("New", new LuaCSFunction(_CreateUnityEngine_Animations_AnimationLayerMixerPlayable));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Registered with a getter only, so Lua can read Null but cannot assign it.
		L.RegVar("Null", new LuaCSFunction(get_Null), null);
		L.EndClass();
	}

	/// <summary>
	/// Backs Lua's New: pushes a default-valued struct, not one created in any PlayableGraph.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Animations_AnimationLayerMixerPlayable(IntPtr L)
	{
		ToLua.PushValue<UnityEngine.Animations.AnimationLayerMixerPlayable>(L, new UnityEngine.Animations.AnimationLayerMixerPlayable());
		return 1;
	}

	/// <summary>
	/// Chooses among the three Unity Create overloads by how many arguments Lua passed, so optional
	/// trailing arguments map to overloads rather than defaults.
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
				UnityEngine.Animations.AnimationLayerMixerPlayable o = UnityEngine.Animations.AnimationLayerMixerPlayable.Create(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.Playables.PlayableGraph arg0 = StackTraits<UnityEngine.Playables.PlayableGraph>.Check(L, 1);
				// The Lua number is cast to int, dropping any fraction: passing 2.9 gives an input
				// count of 2.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Animations.AnimationLayerMixerPlayable o = UnityEngine.Animations.AnimationLayerMixerPlayable.Create(arg0, arg1);
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityEngine.Playables.PlayableGraph arg0 = StackTraits<UnityEngine.Playables.PlayableGraph>.Check(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				UnityEngine.Animations.AnimationLayerMixerPlayable o = UnityEngine.Animations.AnimationLayerMixerPlayable.Create(arg0, arg1, arg2);
				ToLua.PushValue(L, o);
				return 1;
			}
			else
			{
				// Zero arguments, or four or more, reach this branch and raise a Lua error naming
				// the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Animations.AnimationLayerMixerPlayable.Create");
			}
		}
		catch (Exception e)
		{
			// Converts the .NET exception into a Lua error so it does not unwind through the
			// native Lua call.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly the mixer as its only argument; returns the underlying PlayableHandle as a
	/// pushed value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHandle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Animations.AnimationLayerMixerPlayable obj = (UnityEngine.Animations.AnimationLayerMixerPlayable)ToLua.CheckObject(L, 1, typeof(UnityEngine.Animations.AnimationLayerMixerPlayable));
			UnityEngine.Playables.PlayableHandle o = obj.GetHandle();
			ToLua.PushValue(L, o);
			// The mixer is a struct, so the call ran on a local copy; SetBack hands that copy back
			// to stack slot 1.
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Animations.AnimationLayerMixerPlayable obj = (UnityEngine.Animations.AnimationLayerMixerPlayable)ToLua.CheckObject(L, 1, typeof(UnityEngine.Animations.AnimationLayerMixerPlayable));
			UnityEngine.Animations.AnimationLayerMixerPlayable arg0 = StackTraits<UnityEngine.Animations.AnimationLayerMixerPlayable>.Check(L, 2);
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
	/// Takes the mixer and a layer index and pushes a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsLayerAdditive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Animations.AnimationLayerMixerPlayable obj = (UnityEngine.Animations.AnimationLayerMixerPlayable)ToLua.CheckObject(L, 1, typeof(UnityEngine.Animations.AnimationLayerMixerPlayable));
			// The index comes in as a double and is cast to uint, so 1.7 selects layer 1.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsLayerAdditive(arg0);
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
	/// Changes the layer's additive flag and pushes nothing, hence the return of 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLayerAdditive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Animations.AnimationLayerMixerPlayable obj = (UnityEngine.Animations.AnimationLayerMixerPlayable)ToLua.CheckObject(L, 1, typeof(UnityEngine.Animations.AnimationLayerMixerPlayable));
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetLayerAdditive(arg0, arg1);
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly three arguments: mixer, layer index, and an AvatarMask object checked against
	/// that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLayerMaskFromAvatarMask(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Animations.AnimationLayerMixerPlayable obj = (UnityEngine.Animations.AnimationLayerMixerPlayable)ToLua.CheckObject(L, 1, typeof(UnityEngine.Animations.AnimationLayerMixerPlayable));
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.AvatarMask arg1 = (UnityEngine.AvatarMask)ToLua.CheckObject(L, 3, typeof(UnityEngine.AvatarMask));
			obj.SetLayerMaskFromAvatarMask(arg0, arg1);
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter behind the read-only Null field; pushes Unity's Null value by value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Null(IntPtr L)
	{
		try
		{
			ToLua.PushValue(L, UnityEngine.Animations.AnimationLayerMixerPlayable.Null);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
