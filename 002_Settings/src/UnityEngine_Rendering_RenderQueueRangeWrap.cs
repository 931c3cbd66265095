/*
 * Exposes the RenderQueueRange struct to Lua with a New constructor, equality, hashing, five
 * static values and read-write lowerBound and upperBound. The struct reaches C# as a copy, so
 * Equals, GetHashCode and the two setters end by calling ToLua.SetBack to store the copy into slot
 * 1. The setters depend on that write-back, or Lua would keep the old bounds. Numbers from Lua
 * arrive as doubles and are truncated to int by cast, and exceptions become Lua errors through
 * toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.Rendering;

public class UnityEngine_Rendering_RenderQueueRangeWrap
{
	/// <summary>
	/// The null base type registers RenderQueueRange without a parent class. The __eq entry lets
	/// Lua's == reach op_Equality.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RenderQueueRange), null, "RenderQueueRange");
		L.RegFunction("Equals", new LuaCSFunction(Equals));
		L.RegFunction("GetHashCode", new LuaCSFunction(GetHashCode));
		L.RegFunction("New", new LuaCSFunction(_CreateUnityEngine_Rendering_RenderQueueRange));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("minimumBound", new LuaCSFunction(get_minimumBound), null);
		L.RegVar("maximumBound", new LuaCSFunction(get_maximumBound), null);
		L.RegVar("all", new LuaCSFunction(get_all), null);
		L.RegVar("opaque", new LuaCSFunction(get_opaque), null);
		L.RegVar("transparent", new LuaCSFunction(get_transparent), null);
		L.RegVar("lowerBound", new LuaCSFunction(get_lowerBound), new LuaCSFunction(set_lowerBound));
		L.RegVar("upperBound", new LuaCSFunction(get_upperBound), new LuaCSFunction(set_upperBound));
		L.EndClass();
	}

	/// <summary>
	/// Picks the overload by argument count. Two numbers become (lowerBound, upperBound), so
	/// New(2000, 2500.9) gives 2000 and 2500 after truncation. No arguments give
	/// default(RenderQueueRange), with both bounds 0. Any other count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUnityEngine_Rendering_RenderQueueRange(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				int num2 = (int)LuaDLL.luaL_checknumber(L, 1);
				// num is reused to hold the second argument once the count check has passed.
				num = (int)LuaDLL.luaL_checknumber(L, 2);
				RenderQueueRange obj = new RenderQueueRange(num2, num);
				ToLua.PushValue(L, obj);
				result = 1;
			}
			else if (num == 0)
			{
				ToLua.PushValue(L, default(RenderQueueRange));
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Rendering.RenderQueueRange.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Equals(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The typed branch comes first, so a RenderQueueRange argument goes to
			// Equals(RenderQueueRange). Other values accepted as object fall to the second branch,
			// which boxes and compares through Equals(object).
			if (num == 2 && TypeChecker.CheckTypes<RenderQueueRange>(L, 2))
			{
				RenderQueueRange renderQueueRange = (RenderQueueRange)ToLua.CheckObject(L, 1, typeof(RenderQueueRange));
				RenderQueueRange arg_ = StackTraits<RenderQueueRange>.To(L, 2);
				bool b = renderQueueRange.Equals(arg_);
				LuaDLL.lua_pushboolean(L, b);
				// Equals does not change the copy, so this write-back only keeps slot 1 in sync.
				ToLua.SetBack(L, 1, renderQueueRange);
				result = 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes<object>(L, 2))
			{
				RenderQueueRange renderQueueRange = (RenderQueueRange)ToLua.CheckObject(L, 1, typeof(RenderQueueRange));
				object arg_2 = ToLua.ToVarObject(L, 2);
				bool b = renderQueueRange.Equals(arg_2);
				LuaDLL.lua_pushboolean(L, b);
				ToLua.SetBack(L, 1, renderQueueRange);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.RenderQueueRange.Equals");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHashCode(IntPtr L)
	{
		int result;
		try
		{
			// Only the range itself is allowed as an argument, and CheckArgsCount rejects any
			// other count.
			ToLua.CheckArgsCount(L, 1);
			RenderQueueRange renderQueueRange = (RenderQueueRange)ToLua.CheckObject(L, 1, typeof(RenderQueueRange));
			int num = renderQueueRange.GetHashCode();
			LuaDLL.lua_pushinteger(L, num);
			ToLua.SetBack(L, 1, renderQueueRange);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands become struct copies compared by the struct's == operator. Neither is
			// altered, so there is no SetBack.
			RenderQueueRange lhs = StackTraits<RenderQueueRange>.To(L, 1);
			RenderQueueRange rhs = StackTraits<RenderQueueRange>.To(L, 2);
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// minimumBound and maximumBound are static integers pushed as Lua integers. They are read-only
	/// because Register gives them no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_minimumBound(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushinteger(L, RenderQueueRange.minimumBound);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maximumBound(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushinteger(L, RenderQueueRange.maximumBound);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// all, opaque and transparent are static ranges pushed as value copies. Changing a bound on
	/// the Lua value therefore leaves the C# static untouched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_all(IntPtr L)
	{
		int result;
		try
		{
			ToLua.PushValue(L, RenderQueueRange.all);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_opaque(IntPtr L)
	{
		int result;
		try
		{
			ToLua.PushValue(L, RenderQueueRange.opaque);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_transparent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.PushValue(L, RenderQueueRange.transparent);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lowerBound(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// A nil in slot 1 leaves obj null, and unboxing it throws NullReferenceException. The
			// catch passes obj and the nil-index message to toluaL_exception.
			obj = ToLua.ToObject(L, 1);
			RenderQueueRange renderQueueRange = (RenderQueueRange)obj;
			int lowerBound = renderQueueRange.lowerBound;
			LuaDLL.lua_pushinteger(L, lowerBound);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lowerBound on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_upperBound(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RenderQueueRange renderQueueRange = (RenderQueueRange)obj;
			int upperBound = renderQueueRange.upperBound;
			LuaDLL.lua_pushinteger(L, upperBound);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index upperBound on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Slot 1 is the range and slot 2 the new value. For example, r.lowerBound = 1999.6 stores
	/// 1999.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lowerBound(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RenderQueueRange renderQueueRange = (RenderQueueRange)obj;
			int lowerBound = (int)LuaDLL.luaL_checknumber(L, 2);
			renderQueueRange.lowerBound = lowerBound;
			// Without this write-back the assignment would only change the local copy, and the Lua
			// value would keep its old lowerBound.
			ToLua.SetBack(L, 1, renderQueueRange);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lowerBound on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_upperBound(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RenderQueueRange renderQueueRange = (RenderQueueRange)obj;
			// The wrapper does no range check of its own. The truncated value goes straight to the
			// upperBound setter and is then written back to slot 1.
			int upperBound = (int)LuaDLL.luaL_checknumber(L, 2);
			renderQueueRange.upperBound = upperBound;
			ToLua.SetBack(L, 1, renderQueueRange);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index upperBound on a nil value");
		}
		return result;
	}
}
