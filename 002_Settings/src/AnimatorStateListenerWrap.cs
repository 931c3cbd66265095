/*
 * Exposes the AnimatorStateListener component to Lua. Register opens a class entry with
 * BeginClass, publishes each static callback under its Lua name, and closes it with EndClass. At
 * call time each callback unpacks Lua stack slots into typed C# arguments, calls the matching
 * component method and returns the number of values it pushed. A C# exception is caught and turned
 * into a Lua error rather than unwinding through native code.
 */
using System;
using LuaInterface;

public class AnimatorStateListenerWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua reach inherited members through that base
		// class's own binding.
		L.BeginClass(typeof(AnimatorStateListener), typeof(UnityEngine.MonoBehaviour), "AnimatorStateListener");
		L.RegFunction("SetStateEndCallback", new LuaCSFunction(SetStateEndCallback));
		L.RegFunction("OnStateEnter", new LuaCSFunction(OnStateEnter));
		L.RegFunction("OnStateExit", new LuaCSFunction(OnStateExit));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetStateEndCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// With colon syntax, slot 1 holds the receiver and the arguments start at slot 2, so
			// three slots mean the receiver plus two arguments.
			AnimatorStateListener obj = (AnimatorStateListener)ToLua.CheckObject<AnimatorStateListener>(L, 1);
			// Lua numbers arrive as doubles and the cast truncates toward zero, so 2.7 becomes 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Converts the Lua function in slot 3 into a C# Action<int> that the component can
			// invoke later.
			System.Action<int> arg1 = (System.Action<int>)ToLua.CheckDelegate<System.Action<int>>(L, 3);
			obj.SetStateEndCallback(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnStateEnter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			AnimatorStateListener obj = (AnimatorStateListener)ToLua.CheckObject<AnimatorStateListener>(L, 1);
			UnityEngine.Animator arg0 = (UnityEngine.Animator)ToLua.CheckObject<UnityEngine.Animator>(L, 2);
			// AnimatorStateInfo is a struct, so it is read through StackTraits rather than
			// CheckObject.
			UnityEngine.AnimatorStateInfo arg1 = StackTraits<UnityEngine.AnimatorStateInfo>.Check(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.OnStateEnter(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnStateExit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			AnimatorStateListener obj = (AnimatorStateListener)ToLua.CheckObject<AnimatorStateListener>(L, 1);
			UnityEngine.Animator arg0 = (UnityEngine.Animator)ToLua.CheckObject<UnityEngine.Animator>(L, 2);
			UnityEngine.AnimatorStateInfo arg1 = StackTraits<UnityEngine.AnimatorStateInfo>.Check(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.OnStateExit(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed component compares
			// equal to nil in Lua.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
