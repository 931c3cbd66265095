/*
 * Exposes LuaInterface.Debugger to Lua as a static library named Debugger, with log, warning,
 * error and exception functions plus the logger and useLog settings. The log functions pick a C#
 * overload by inspecting the count and types of the Lua arguments at run time. They raise a Lua
 * error when no overload fits. Because logger and useLog are static, setting them from Lua also
 * changes logging for C# callers.
 */
using System;
using LuaInterface;

public class LuaInterface_DebuggerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Debugger");
		L.RegFunction("Log", new LuaCSFunction(Log));
		L.RegFunction("LogWarning", new LuaCSFunction(LogWarning));
		L.RegFunction("LogError", new LuaCSFunction(LogError));
		L.RegFunction("LogException", new LuaCSFunction(LogException));
		L.RegVar("logger", new LuaCSFunction(get_logger), new LuaCSFunction(set_logger));
		L.RegVar("useLog", new LuaCSFunction(get_useLog), new LuaCSFunction(set_useLog));
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Log(IntPtr L)
	{
		try
		{
			// The stack holds only this call's arguments, so its height is the argument count.
			int count = LuaDLL.lua_gettop(L);

			// The string check must come before the object check, because a string also passes as
			// an object; swapping them would send plain strings to the object overload.
			if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				LuaInterface.Debugger.Log(arg0);
				return 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<object>(L, 1))
			{
				object arg0 = ToLua.ToVarObject(L, 1);
				LuaInterface.Debugger.Log(arg0);
				return 0;
			}
			else if (count >= 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				object[] arg1 = ToLua.ToParamsObject<object>(L, 2, count - 1);
				LuaInterface.Debugger.Log(arg0, arg1);
				return 0;
			}
			else
			{
				// This branch is reached, for example, with no arguments, or with several
				// arguments whose first is not a string.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaInterface.Debugger.Log");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogWarning(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// LogWarning has no object overload, so a single non-string argument ends in the error
			// branch.
			if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				LuaInterface.Debugger.LogWarning(arg0);
				return 0;
			}
			else if (count >= 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				object[] arg1 = ToLua.ToParamsObject<object>(L, 2, count - 1);
				LuaInterface.Debugger.LogWarning(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaInterface.Debugger.LogWarning");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogError(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				LuaInterface.Debugger.LogError(arg0);
				return 0;
			}
			else if (count >= 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				// As in Log, the extra arguments from index 2 onward become the params array for
				// the format string.
				object[] arg1 = ToLua.ToParamsObject<object>(L, 2, count - 1);
				LuaInterface.Debugger.LogError(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaInterface.Debugger.LogError");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogException(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// LogException needs exactly one value, and it must be a System.Exception object.
			System.Exception arg0 = (System.Exception)ToLua.CheckObject<System.Exception>(L, 1);
			LuaInterface.Debugger.LogException(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_logger(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, LuaInterface.Debugger.logger);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_logger(IntPtr L)
	{
		try
		{
			// The new logger must implement LuaInterface.ILogger and is read from index 2.
			LuaInterface.ILogger arg0 = (LuaInterface.ILogger)ToLua.CheckObject<LuaInterface.ILogger>(L, 2);
			LuaInterface.Debugger.logger = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useLog(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, LuaInterface.Debugger.useLog);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useLog(IntPtr L)
	{
		try
		{
			// useLog is read as a boolean from index 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			LuaInterface.Debugger.useLog = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
