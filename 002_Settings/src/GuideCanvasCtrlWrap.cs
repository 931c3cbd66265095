/*
 * Binds GuideCanvasCtrl for Lua. Register maps three instance methods, equality, string conversion
 * and two bool fields onto the static callbacks below. Each callback reads its arguments from the
 * Lua stack, with the instance at index 1, then calls the matching member and returns how many
 * values it pushed. Exceptions are caught and turned into Lua errors by toluaL_exception, so none
 * of them escapes into native code.
 */
using System;
using LuaInterface;

public class GuideCanvasCtrlWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GuideCanvasCtrl), typeof(UnityEngine.MonoBehaviour), "GuideCanvasCtrl");
		L.RegFunction("SetSortingOrder", new LuaCSFunction(SetSortingOrder));
		L.RegFunction("SetChildImageDirty", new LuaCSFunction(SetChildImageDirty));
		L.RegFunction("SelfDestroy", new LuaCSFunction(SelfDestroy));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter callback with a setter callback, so Lua reads and assigns
		// blockLayerSorting like a plain field.
		L.RegVar("blockLayerSorting", new LuaCSFunction(get_blockLayerSorting), new LuaCSFunction(set_blockLayerSorting));
		L.RegVar("blockLayerChanged", new LuaCSFunction(get_blockLayerChanged), new LuaCSFunction(set_blockLayerChanged));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native Lua when the code is
	/// compiled ahead of time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSortingOrder(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuideCanvasCtrl obj = (GuideCanvasCtrl)ToLua.CheckObject<GuideCanvasCtrl>(L, 1);
			// The cast truncates the Lua number toward zero, so 3.9 becomes sorting order 3 and
			// -1.5 becomes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSortingOrder(arg0);
			// Returning 0 tells Lua that the call yields no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetChildImageDirty(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GuideCanvasCtrl obj = (GuideCanvasCtrl)ToLua.CheckObject<GuideCanvasCtrl>(L, 1);
			obj.SetChildImageDirty();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SelfDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GuideCanvasCtrl obj = (GuideCanvasCtrl)ToLua.CheckObject<GuideCanvasCtrl>(L, 1);
			obj.SelfDestroy();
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
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blockLayerSorting(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass whatever was read, possibly
		// null, to toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// ToObject does not check the type. A nil self makes the field read throw and a wrong
			// type makes this cast throw, and the catch handles both.
			GuideCanvasCtrl obj = (GuideCanvasCtrl)o;
			bool ret = obj.blockLayerSorting;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blockLayerSorting on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blockLayerSorting(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuideCanvasCtrl obj = (GuideCanvasCtrl)o;
			// luaL_checkboolean raises a Lua error for a value that is not a boolean instead of
			// coercing it, so the field is left unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.blockLayerSorting = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blockLayerSorting on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blockLayerChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuideCanvasCtrl obj = (GuideCanvasCtrl)o;
			bool ret = obj.blockLayerChanged;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blockLayerChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blockLayerChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GuideCanvasCtrl obj = (GuideCanvasCtrl)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.blockLayerChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blockLayerChanged on a nil value");
		}
	}
}
