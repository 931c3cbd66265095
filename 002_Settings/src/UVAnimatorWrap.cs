/// <summary>
/// Exposes a UVAnimator component to Lua through the tolua runtime. Register declares the class
/// with MonoBehaviour as its base and binds one method, the equality and string-conversion
/// metamethods, and eight read-write fields to the static callbacks below. Each callback receives
/// the raw Lua state and reads its arguments from stack slots: slot 1 holds the component, and slot
/// 2 holds the value being assigned. It returns the number of results it pushed. Every callback
/// catches .NET exceptions and passes them to toluaL_exception, so none reaches the Lua side
/// unconverted. The RegFunction and RegVar calls must sit between BeginClass and EndClass, since
/// they attach to the class that BeginClass opened.
/// </summary>
public class UVAnimatorWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The second type argument names MonoBehaviour as the base type of the Lua class, and the
		// string is the name Lua code uses for it.
		L.BeginClass(typeof(UVAnimator), typeof(UnityEngine.MonoBehaviour), "UVAnimator");
		L.RegFunction("ResetState", new LuaInterface.LuaCSFunction(ResetState));
		// __eq is the Lua equality metamethod, so a == b between two wrapped components runs
		// op_Equality instead of comparing userdata identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, and all eight fields bound here are writable
		// from Lua.
		L.RegVar("xFrameCount", new LuaInterface.LuaCSFunction(get_xFrameCount), new LuaInterface.LuaCSFunction(set_xFrameCount));
		L.RegVar("yFrameCount", new LuaInterface.LuaCSFunction(get_yFrameCount), new LuaInterface.LuaCSFunction(set_yFrameCount));
		L.RegVar("duration", new LuaInterface.LuaCSFunction(get_duration), new LuaInterface.LuaCSFunction(set_duration));
		L.RegVar("loops", new LuaInterface.LuaCSFunction(get_loops), new LuaInterface.LuaCSFunction(set_loops));
		L.RegVar("validFrameCount", new LuaInterface.LuaCSFunction(get_validFrameCount), new LuaInterface.LuaCSFunction(set_validFrameCount));
		L.RegVar("rowMajor", new LuaInterface.LuaCSFunction(get_rowMajor), new LuaInterface.LuaCSFunction(set_rowMajor));
		L.RegVar("updateTiling", new LuaInterface.LuaCSFunction(get_updateTiling), new LuaInterface.LuaCSFunction(set_updateTiling));
		L.RegVar("timeScale", new LuaInterface.LuaCSFunction(get_timeScale), new LuaInterface.LuaCSFunction(set_timeScale));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, so ahead-of-time compiled builds
	/// can hand it to the Lua runtime; every callback in this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResetState(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is accepted, the component itself, as in anim:ResetState(); any
			// other count raises a Lua error through the catch below.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects a slot that does not hold a UVAnimator, whereas the field
			// accessors only cast the result of ToObject.
			UVAnimator obj = (UVAnimator)LuaInterface.ToLua.CheckObject<UVAnimator>(L, 1);
			obj.ResetState();
			// Returns 0 because nothing is pushed back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both sides are typed as UnityEngine.Object so Unity's overloaded == is used, which
			// also treats a destroyed component as equal to null; a value that is not a
			// UnityEngine.Object makes the cast throw into the catch.
			UnityEngine.Object lhs = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = lhs == rhs;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// Exactly one boolean result is left on the stack.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_xFrameCount(System.IntPtr L)
	{
		// o is declared before the try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception along with the nil-index message; if slot 1 is nil the cast yields null
		// and the field read throws.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((UVAnimator)o).xFrameCount;
			// The int field is pushed as a Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index xFrameCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_yFrameCount(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((UVAnimator)o).yFrameCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index yFrameCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_duration(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((UVAnimator)o).duration;
			// float widens losslessly to the Lua number type, so duration reads back as stored.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_loops(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((UVAnimator)o).loops;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loops on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_validFrameCount(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((UVAnimator)o).validFrameCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index validFrameCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rowMajor(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((UVAnimator)o).rowMajor;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rowMajor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_updateTiling(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((UVAnimator)o).updateTiling;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index updateTiling on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_timeScale(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((UVAnimator)o).timeScale;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index timeScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_xFrameCount(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UVAnimator obj = (UVAnimator)o;
			// luaL_checknumber raises a Lua error for a non-number, and the cast to int truncates
			// toward zero, so assigning 4.9 stores 4 and -1.5 stores -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.xFrameCount = arg0;
			// Setters push nothing and return 0.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index xFrameCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_yFrameCount(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UVAnimator obj = (UVAnimator)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.yFrameCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index yFrameCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_duration(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UVAnimator obj = (UVAnimator)o;
			// The Lua number is narrowed to float, so a value with more precision than float can
			// hold is rounded on assignment.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.duration = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_loops(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UVAnimator obj = (UVAnimator)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.loops = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loops on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_validFrameCount(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UVAnimator obj = (UVAnimator)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.validFrameCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index validFrameCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_rowMajor(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UVAnimator obj = (UVAnimator)o;
			// Slot 2 must be readable as a boolean by luaL_checkboolean; the value goes straight
			// to the field with no further check.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.rowMajor = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rowMajor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_updateTiling(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UVAnimator obj = (UVAnimator)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.updateTiling = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index updateTiling on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_timeScale(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UVAnimator obj = (UVAnimator)o;
			// timeScale gets the same float narrowing as duration, and no range check is applied
			// here, so zero or negative values reach the component unchanged.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.timeScale = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index timeScale on a nil value");
		}
	}
}
