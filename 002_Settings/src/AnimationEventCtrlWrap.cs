/*
 * Exposes AnimationEventCtrl to Lua through ToLua: Register declares the class with MonoBehaviour
 * as its base and binds the three static callbacks below plus a tostring handler. Each callback
 * reads its arguments from the Lua stack, returns how many results it pushed, and turns any
 * exception into a Lua error.
 */
using System;
using LuaInterface;

public class AnimationEventCtrlWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AnimationEventCtrl), typeof(UnityEngine.MonoBehaviour), "AnimationEventCtrl");
		L.RegFunction("SetLuaEventDelegate", SetLuaEventDelegate);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegFunction("StringDelegate", AnimationEventCtrl_StringDelegate);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLuaEventDelegate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AnimationEventCtrl obj = (AnimationEventCtrl)ToLua.CheckObject<AnimationEventCtrl>(L, 1);
			AnimationEventCtrl.StringDelegate arg0 = (AnimationEventCtrl.StringDelegate)ToLua.CheckDelegate<AnimationEventCtrl.StringDelegate>(L, 2);
			obj.SetLuaEventDelegate(arg0);
			// Zero results, since nothing is pushed back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object o1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object o2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal to
			// null.
			bool b = o1 == o2;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AnimationEventCtrl_StringDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// A lone function becomes the delegate directly; any extra argument must be a table,
			// which is passed with the function.
			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<AnimationEventCtrl.StringDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<AnimationEventCtrl.StringDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

}
