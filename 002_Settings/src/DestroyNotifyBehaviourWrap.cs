/*
 * Exposes DestroyNotifyBehaviour to Lua as a MonoBehaviour subclass with three instance methods,
 * plus equality and tostring. Register must run on the LuaState before scripts use the type. Each
 * callback reads its arguments from the Lua stack, calls the C# member, pushes any result and
 * returns how many values it pushed. A C# exception becomes a Lua error instead of crossing into
 * native code.
 */
using System;
using LuaInterface;

public class DestroyNotifyBehaviourWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DestroyNotifyBehaviour), typeof(UnityEngine.MonoBehaviour), "DestroyNotifyBehaviour");
		L.RegFunction("FakeDestroy", new LuaCSFunction(FakeDestroy));
		L.RegFunction("HasAwaked", new LuaCSFunction(HasAwaked));
		L.RegFunction("RemoveFakeDestroyNotify", new LuaCSFunction(RemoveFakeDestroyNotify));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method as a callback when code is compiled
	/// ahead of time, as under IL2CPP.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FakeDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error unless argument 1 is a DestroyNotifyBehaviour.
			DestroyNotifyBehaviour obj = (DestroyNotifyBehaviour)ToLua.CheckObject<DestroyNotifyBehaviour>(L, 1);
			obj.FakeDestroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasAwaked(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DestroyNotifyBehaviour obj = (DestroyNotifyBehaviour)ToLua.CheckObject<DestroyNotifyBehaviour>(L, 1);
			bool o = obj.HasAwaked();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveFakeDestroyNotify(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DestroyNotifyBehaviour obj = (DestroyNotifyBehaviour)ToLua.CheckObject<DestroyNotifyBehaviour>(L, 1);
			obj.RemoveFakeDestroyNotify();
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
			// Unity's overloaded == treats a destroyed object as equal to nil.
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
