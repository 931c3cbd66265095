/*
 * Exposes GamePlugin to Lua: a static lookup of an instance by name, a family of typed Call*Func
 * invokers and four fixed-arity CallObjectC* methods. Lua first gets an instance from
 * GetPluginInstance. It then passes that instance as argument 1 to the instance methods, with a
 * string naming the target function as argument 2. The Call*Func callbacks share one dispatch
 * shape. Exactly two arguments use the overload without extras, and more arguments pack the rest
 * into an object array for the params overload. Each callback returns the number of values pushed
 * and turns C# exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class GamePluginWrap
{
	public static void Register(LuaState L)
	{
		// The type is registered with System.Object as its base, so Lua sees no Unity parent
		// class.
		L.BeginClass(typeof(GamePlugin), typeof(System.Object), "GamePlugin");
		L.RegFunction("GetPluginInstance", new LuaCSFunction(GetPluginInstance));
		L.RegFunction("CallVoidFunc", new LuaCSFunction(CallVoidFunc));
		L.RegFunction("CallIntFunc", new LuaCSFunction(CallIntFunc));
		L.RegFunction("CallLongFunc", new LuaCSFunction(CallLongFunc));
		L.RegFunction("CallFloatFunc", new LuaCSFunction(CallFloatFunc));
		L.RegFunction("CallDoubleFunc", new LuaCSFunction(CallDoubleFunc));
		L.RegFunction("CallBoolFunc", new LuaCSFunction(CallBoolFunc));
		L.RegFunction("CallStringFunc", new LuaCSFunction(CallStringFunc));
		L.RegFunction("CallObjectFunc", new LuaCSFunction(CallObjectFunc));
		L.RegFunction("CallObjectCVoidFunc", new LuaCSFunction(CallObjectCVoidFunc));
		L.RegFunction("CallObjectCVoidFuncStr", new LuaCSFunction(CallObjectCVoidFuncStr));
		L.RegFunction("CallObjectCVoidFuncStrStr", new LuaCSFunction(CallObjectCVoidFuncStrStr));
		L.RegFunction("CallObjectCStrFuncStr", new LuaCSFunction(CallObjectCStrFuncStr));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPluginInstance(IntPtr L)
	{
		try
		{
			// Exactly one argument is allowed, and it must be a string.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// This is a static lookup, so Lua calls it on the class and passes only the name.
			GamePlugin o = GamePlugin.GetPluginInstance(arg0);
			// PushObject wraps the instance as Lua userdata of the registered GamePlugin class.
			// The instance methods below can then accept it back at index 1.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallVoidFunc(IntPtr L)
	{
		try
		{
			// count includes the plugin itself at index 1, so the function name sits at index 2
			// and extra arguments start at index 3.
			int count = LuaDLL.lua_gettop(L);

			// CheckTypes tests the types from index 1 without raising an error, so a mismatch
			// falls through to the next branch; CheckObject and CheckString then do the
			// conversion.
			if (count == 2 && TypeChecker.CheckTypes<GamePlugin, string>(L, 1))
			{
				GamePlugin obj = (GamePlugin)ToLua.CheckObject<GamePlugin>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.CallVoidFunc(arg0);
				return 0;
			}
			else if (count >= 2 && TypeChecker.CheckTypes<GamePlugin, string>(L, 1))
			{
				GamePlugin obj = (GamePlugin)ToLua.CheckObject<GamePlugin>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				object[] arg1 = ToLua.ToParamsObject<object>(L, 3, count - 2);
				obj.CallVoidFunc(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GamePlugin.CallVoidFunc");
			}
		}
		catch (Exception e)
		{
			// Exceptions thrown by the plugin call itself surface to Lua as errors here too, not
			// only argument problems.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallIntFunc(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The dispatch is the same as in CallVoidFunc; only the return type and the push call
			// differ.
			if (count == 2 && TypeChecker.CheckTypes<GamePlugin, string>(L, 1))
			{
				GamePlugin obj = (GamePlugin)ToLua.CheckObject<GamePlugin>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int o = obj.CallIntFunc(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count >= 2 && TypeChecker.CheckTypes<GamePlugin, string>(L, 1))
			{
				GamePlugin obj = (GamePlugin)ToLua.CheckObject<GamePlugin>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				object[] arg1 = ToLua.ToParamsObject<object>(L, 3, count - 2);
				int o = obj.CallIntFunc(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GamePlugin.CallIntFunc");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallLongFunc(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<GamePlugin, string>(L, 1))
			{
				GamePlugin obj = (GamePlugin)ToLua.CheckObject<GamePlugin>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				long o = obj.CallLongFunc(arg0);
				// tolua_pushint64 hands the long to ToLua's int64 support, which keeps all 64
				// bits.
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else if (count >= 2 && TypeChecker.CheckTypes<GamePlugin, string>(L, 1))
			{
				GamePlugin obj = (GamePlugin)ToLua.CheckObject<GamePlugin>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				object[] arg1 = ToLua.ToParamsObject<object>(L, 3, count - 2);
				long o = obj.CallLongFunc(arg0, arg1);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GamePlugin.CallLongFunc");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallFloatFunc(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<GamePlugin, string>(L, 1))
			{
				GamePlugin obj = (GamePlugin)ToLua.CheckObject<GamePlugin>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				float o = obj.CallFloatFunc(arg0);
				// lua_pushnumber takes a double, so the float is widened exactly. A plugin result
				// of 0.1f therefore reads in Lua as about 0.100000001, not 0.1.
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count >= 2 && TypeChecker.CheckTypes<GamePlugin, string>(L, 1))
			{
				GamePlugin obj = (GamePlugin)ToLua.CheckObject<GamePlugin>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				object[] arg1 = ToLua.ToParamsObject<object>(L, 3, count - 2);
				float o = obj.CallFloatFunc(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GamePlugin.CallFloatFunc");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallDoubleFunc(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<GamePlugin, string>(L, 1))
			{
				GamePlugin obj = (GamePlugin)ToLua.CheckObject<GamePlugin>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				double o = obj.CallDoubleFunc(arg0);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count >= 2 && TypeChecker.CheckTypes<GamePlugin, string>(L, 1))
			{
				GamePlugin obj = (GamePlugin)ToLua.CheckObject<GamePlugin>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				object[] arg1 = ToLua.ToParamsObject<object>(L, 3, count - 2);
				double o = obj.CallDoubleFunc(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GamePlugin.CallDoubleFunc");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallBoolFunc(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<GamePlugin, string>(L, 1))
			{
				GamePlugin obj = (GamePlugin)ToLua.CheckObject<GamePlugin>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				bool o = obj.CallBoolFunc(arg0);
				// A plugin false becomes a Lua false, which Lua tests treat as falsy. A number 0
				// would be truthy in Lua.
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count >= 2 && TypeChecker.CheckTypes<GamePlugin, string>(L, 1))
			{
				GamePlugin obj = (GamePlugin)ToLua.CheckObject<GamePlugin>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				object[] arg1 = ToLua.ToParamsObject<object>(L, 3, count - 2);
				bool o = obj.CallBoolFunc(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GamePlugin.CallBoolFunc");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallStringFunc(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<GamePlugin, string>(L, 1))
			{
				GamePlugin obj = (GamePlugin)ToLua.CheckObject<GamePlugin>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string o = obj.CallStringFunc(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count >= 2 && TypeChecker.CheckTypes<GamePlugin, string>(L, 1))
			{
				GamePlugin obj = (GamePlugin)ToLua.CheckObject<GamePlugin>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				object[] arg1 = ToLua.ToParamsObject<object>(L, 3, count - 2);
				string o = obj.CallStringFunc(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GamePlugin.CallStringFunc");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallObjectFunc(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<GamePlugin, string>(L, 1))
			{
				GamePlugin obj = (GamePlugin)ToLua.CheckObject<GamePlugin>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				object o = obj.CallObjectFunc(arg0);
				// ToLua.Push looks at the runtime type of the returned object to decide how to
				// push it. One callback can therefore hand back values of different kinds.
				ToLua.Push(L, o);
				return 1;
			}
			else if (count >= 2 && TypeChecker.CheckTypes<GamePlugin, string>(L, 1))
			{
				GamePlugin obj = (GamePlugin)ToLua.CheckObject<GamePlugin>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				object[] arg1 = ToLua.ToParamsObject<object>(L, 3, count - 2);
				object o = obj.CallObjectFunc(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GamePlugin.CallObjectFunc");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallObjectCVoidFunc(IntPtr L)
	{
		try
		{
			// The CallObjectC* callbacks take no variable tail. CheckArgsCount demands exactly the
			// plugin plus one string, and any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			GamePlugin obj = (GamePlugin)ToLua.CheckObject<GamePlugin>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.CallObjectCVoidFunc(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallObjectCVoidFuncStr(IntPtr L)
	{
		try
		{
			// Exactly three arguments are required: the plugin, then two strings, all checked
			// before the call.
			ToLua.CheckArgsCount(L, 3);
			GamePlugin obj = (GamePlugin)ToLua.CheckObject<GamePlugin>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.CallObjectCVoidFuncStr(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallObjectCVoidFuncStrStr(IntPtr L)
	{
		try
		{
			// Four arguments are required: the plugin and three strings, passed through in order.
			ToLua.CheckArgsCount(L, 4);
			GamePlugin obj = (GamePlugin)ToLua.CheckObject<GamePlugin>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			obj.CallObjectCVoidFuncStrStr(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallObjectCStrFuncStr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GamePlugin obj = (GamePlugin)ToLua.CheckObject<GamePlugin>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// This is the only fixed-arity method with a result, so it returns 1 after pushing the
			// string.
			string o = obj.CallObjectCStrFuncStr(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
