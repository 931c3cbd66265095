/*
 * Exposes Unity's AnimationPlayableOutput struct to Lua via ToLua, so scripts can create an
 * animation output in a PlayableGraph and bind it to an Animator. Register builds the class table;
 * each callback validates its Lua arguments, calls Unity, pushes any result, and returns the
 * number of values pushed. Exceptions become Lua errors, and instance callbacks write the struct
 * back to argument slot 1.
 */
using System;
using LuaInterface;
using UnityEngine.Animations;
using UnityEngine.Playables;
using UnityEngine;

public class UnityEngine_Animations_AnimationPlayableOutputWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AnimationPlayableOutput), null, "AnimationPlayableOutput");
		L.RegFunction("Create", new LuaCSFunction(Create));
		L.RegFunction("GetHandle", new LuaCSFunction(GetHandle));
		L.RegFunction("GetTarget", new LuaCSFunction(GetTarget));
		L.RegFunction("SetTarget", new LuaCSFunction(SetTarget));
		L.RegFunction("New", new LuaCSFunction(_CreateUnityEngine_Animations_AnimationPlayableOutput));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Null can be read from Lua but has no setter.
		L.RegVar("Null", new LuaCSFunction(get_Null), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Animations_AnimationPlayableOutput(IntPtr L)
	{
		ToLua.PushValue<UnityEngine.Animations.AnimationPlayableOutput>(L, new UnityEngine.Animations.AnimationPlayableOutput());
		return 1;
	}

	/// <summary>
	/// Unlike the mixers, Create has a single form and demands exactly three arguments: graph,
	/// output name string, and Animator.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Playables.PlayableGraph arg0 = StackTraits<UnityEngine.Playables.PlayableGraph>.Check(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			// The generic CheckObject rejects a third argument that is not an Animator before
			// Unity is called.
			UnityEngine.Animator arg2 = (UnityEngine.Animator)ToLua.CheckObject<UnityEngine.Animator>(L, 3);
			UnityEngine.Animations.AnimationPlayableOutput o = UnityEngine.Animations.AnimationPlayableOutput.Create(arg0, arg1, arg2);
			ToLua.PushValue(L, o);
			return 1;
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
			UnityEngine.Animations.AnimationPlayableOutput obj = (UnityEngine.Animations.AnimationPlayableOutput)ToLua.CheckObject(L, 1, typeof(UnityEngine.Animations.AnimationPlayableOutput));
			UnityEngine.Playables.PlayableOutputHandle o = obj.GetHandle();
			ToLua.PushValue(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the Animator currently bound to the output.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Animations.AnimationPlayableOutput obj = (UnityEngine.Animations.AnimationPlayableOutput)ToLua.CheckObject(L, 1, typeof(UnityEngine.Animations.AnimationPlayableOutput));
			UnityEngine.Animator o = obj.GetTarget();
			// The Animator is a Unity object reference, so it goes through Push rather than the
			// value-type PushValue used for structs.
			ToLua.Push(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds a new Animator to the output; takes exactly the output and the Animator and returns
	/// nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Animations.AnimationPlayableOutput obj = (UnityEngine.Animations.AnimationPlayableOutput)ToLua.CheckObject(L, 1, typeof(UnityEngine.Animations.AnimationPlayableOutput));
			UnityEngine.Animator arg0 = (UnityEngine.Animator)ToLua.CheckObject<UnityEngine.Animator>(L, 2);
			obj.SetTarget(arg0);
			// The output is a struct copy, so it is written back to slot 1 after SetTarget.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter behind the read-only Null field; pushes Unity's Null output by value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Null(IntPtr L)
	{
		try
		{
			ToLua.PushValue(L, UnityEngine.Animations.AnimationPlayableOutput.Null);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
