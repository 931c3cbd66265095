/*
 * Binds Res.ResHandle into Lua as the class ResHandle, derived from System.Object, so scripts can
 * build one with New, call Result, and read or write its item, succeedCB, failedCB and realTime
 * fields. Every callback wraps its work in try/catch and hands any C# exception to
 * toluaL_exception, which turns it into a Lua error. Getters and setters fetch the receiver with
 * ToObject and then cast it, so a nil or wrong-typed receiver shows up as an exception caught in
 * that same handler.
 */
using System;
using LuaInterface;

public class Res_ResHandleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Res.ResHandle), typeof(System.Object), "ResHandle");
		L.RegFunction("Result", new LuaCSFunction(Result));
		L.RegFunction("New", new LuaCSFunction(_CreateRes_ResHandle));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("item", new LuaCSFunction(get_item), new LuaCSFunction(set_item));
		L.RegVar("succeedCB", new LuaCSFunction(get_succeedCB), new LuaCSFunction(set_succeedCB));
		L.RegVar("failedCB", new LuaCSFunction(get_failedCB), new LuaCSFunction(set_failedCB));
		L.RegVar("realTime", new LuaCSFunction(get_realTime), new LuaCSFunction(set_realTime));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRes_ResHandle(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the three-argument form is accepted: a ResItem at position 1 and two
			// Action<ResItem> delegates at positions 2 and 3. Any other count raises a Lua error
			// naming Res.ResHandle.New.
			if (count == 3)
			{
				Res.ResItem arg0 = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
				// CheckDelegate yields an Action<ResItem> for positions 2 and 3, and both are
				// passed to the constructor in argument order.
				Action<Res.ResItem> arg1 = (Action<Res.ResItem>)ToLua.CheckDelegate<System.Action<Res.ResItem>>(L, 2);
				Action<Res.ResItem> arg2 = (Action<Res.ResItem>)ToLua.CheckDelegate<System.Action<Res.ResItem>>(L, 3);
				Res.ResHandle obj = new Res.ResHandle(arg0, arg1, arg2);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Res.ResHandle.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Result(IntPtr L)
	{
		try
		{
			// Result takes only self, so a call with extra arguments is rejected before obj.Result
			// runs. It returns 0 because nothing is pushed back to Lua.
			ToLua.CheckArgsCount(L, 1);
			Res.ResHandle obj = (Res.ResHandle)ToLua.CheckObject<Res.ResHandle>(L, 1);
			obj.Result();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_item(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does not check the type. If the receiver is nil, the field access below
			// throws, and the catch passes o along with the nil-index message to toluaL_exception.
			o = ToLua.ToObject(L, 1);
			Res.ResItem ret = ((Res.ResHandle)o).item;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index item on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_succeedCB(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Action<Res.ResItem> ret = ((Res.ResHandle)o).succeedCB;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index succeedCB on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_failedCB(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Action<Res.ResItem> ret = ((Res.ResHandle)o).failedCB;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index failedCB on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_realTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((Res.ResHandle)o).realTime;
			// realTime goes to Lua as a native boolean rather than as a wrapped object.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_item(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// The receiver is cast before the value is checked, and the store itself throws if the
			// receiver is null. A nil receiver therefore reaches the same nil-index catch as in
			// the getters.
			Res.ResHandle obj = (Res.ResHandle)o;
			Res.ResItem arg0 = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 2);
			obj.item = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index item on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_succeedCB(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResHandle obj = (Res.ResHandle)o;
			Action<Res.ResItem> arg0 = (Action<Res.ResItem>)ToLua.CheckDelegate<System.Action<Res.ResItem>>(L, 2);
			obj.succeedCB = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index succeedCB on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_failedCB(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResHandle obj = (Res.ResHandle)o;
			Action<Res.ResItem> arg0 = (Action<Res.ResItem>)ToLua.CheckDelegate<System.Action<Res.ResItem>>(L, 2);
			obj.failedCB = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index failedCB on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_realTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResHandle obj = (Res.ResHandle)o;
			// luaL_checkboolean requires a Lua boolean at position 2 before the field is
			// overwritten.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.realTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realTime on a nil value");
		}
	}
}
