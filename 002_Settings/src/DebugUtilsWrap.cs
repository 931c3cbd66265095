/*
 * Publishes a static DebugUtils library to Lua whose functions forward to the matching DebugUtils
 * drawing calls. Each callback reads its arguments from the Lua stack by position and converts
 * them to Vector3, Vector2, Color, float, int or bool. It then calls the C# method and returns 0,
 * since nothing is pushed back. DrawArrow picks among four overloads by argument count, while
 * every other function requires one fixed count. Each callback wraps its work in try/catch so that
 * a C# exception is reported to Lua as an error.
 */
using System;
using LuaInterface;

public class DebugUtilsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("DebugUtils");
		L.RegFunction("DrawArrow", new LuaCSFunction(DrawArrow));
		L.RegFunction("DrawSkillCircle", new LuaCSFunction(DrawSkillCircle));
		L.RegFunction("DrawSkillRect", new LuaCSFunction(DrawSkillRect));
		L.RegFunction("DrawSkillFan", new LuaCSFunction(DrawSkillFan));
		L.RegFunction("DrawRect", new LuaCSFunction(DrawRect));
		L.RegFunction("DrawFan", new LuaCSFunction(DrawFan));
		L.RegFunction("DrawCircle", new LuaCSFunction(DrawCircle));
		L.RegFunction("DrawLine", new LuaCSFunction(DrawLine));
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawArrow(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, and that count alone selects
			// the overload below.
			int count = LuaDLL.lua_gettop(L);

			// Two arguments are read as two vectors. With 3, the third is a Color; with 4,
			// positions 3 and 4 are numbers; with 5, a Color is followed by two numbers.
			if (count == 2)
			{
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				DebugUtils.DrawArrow(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Color arg2 = ToLua.ToColor(L, 3);
				DebugUtils.DrawArrow(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				// luaL_checknumber raises a Lua error if the value at that position is not a
				// number.
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				DebugUtils.DrawArrow(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5)
			{
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Color arg2 = ToLua.ToColor(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
				DebugUtils.DrawArrow(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// Any other count, such as 1 or 6, matches no overload and is reported to Lua as
				// an error with this message.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: DebugUtils.DrawArrow");
			}
		}
		catch (Exception e)
		{
			// A C# exception is turned into a Lua error here instead of crossing back through the
			// native callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawSkillCircle(IntPtr L)
	{
		try
		{
			// The count is checked against 3 before any argument is read, so a missing or extra
			// argument fails before conversion.
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Color arg2 = ToLua.ToColor(L, 3);
			DebugUtils.DrawSkillCircle(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawSkillRect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Color arg3 = ToLua.ToColor(L, 4);
			DebugUtils.DrawSkillRect(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawSkillFan(IntPtr L)
	{
		try
		{
			// DrawSkillFan reads a vector, three numbers and a Color, in that order.
			ToLua.CheckArgsCount(L, 5);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			UnityEngine.Color arg4 = ToLua.ToColor(L, 5);
			DebugUtils.DrawSkillFan(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawRect(IntPtr L)
	{
		try
		{
			// Eight values are read in fixed order: two vectors, a Vector2, a bool, a number, a
			// Color, a number and a bool.
			ToLua.CheckArgsCount(L, 8);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
			UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 3);
			bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
			UnityEngine.Color arg5 = ToLua.ToColor(L, 6);
			float arg6 = (float)LuaDLL.luaL_checknumber(L, 7);
			bool arg7 = LuaDLL.luaL_checkboolean(L, 8);
			DebugUtils.DrawRect(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawFan(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 10);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
			// This number is cast to int, truncating toward zero, so 12.7 becomes 12.
			int arg5 = (int)LuaDLL.luaL_checknumber(L, 6);
			bool arg6 = LuaDLL.luaL_checkboolean(L, 7);
			UnityEngine.Color arg7 = ToLua.ToColor(L, 8);
			float arg8 = (float)LuaDLL.luaL_checknumber(L, 9);
			bool arg9 = LuaDLL.luaL_checkboolean(L, 10);
			DebugUtils.DrawFan(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawCircle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 9);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			// As in DrawFan, the fourth argument is truncated to int, so 8.9 becomes 8.
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
			float arg5 = (float)LuaDLL.luaL_checknumber(L, 6);
			UnityEngine.Color arg6 = ToLua.ToColor(L, 7);
			float arg7 = (float)LuaDLL.luaL_checknumber(L, 8);
			bool arg8 = LuaDLL.luaL_checkboolean(L, 9);
			DebugUtils.DrawCircle(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawLine(IntPtr L)
	{
		try
		{
			// DrawLine takes exactly 5 values: two vectors, a Color, a number and a bool.
			ToLua.CheckArgsCount(L, 5);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
			UnityEngine.Color arg2 = ToLua.ToColor(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
			DebugUtils.DrawLine(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
