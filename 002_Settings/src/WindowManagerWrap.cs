/*
 * Exposes WindowManager to Lua under that name, with SingletonBase as its base type. Register adds
 * each wrapper function, a numeric constant and the property accessors to the class table; Lua
 * calls then land in the static functions below. Each function reads its arguments from the Lua
 * stack, calls the matching WindowManager member, pushes any result, and returns how many values
 * it pushed. Any exception is turned into a Lua error by toluaL_exception instead of crossing back
 * into native code.
 */
using System;
using LuaInterface;

public class WindowManagerWrap
{
	/// <summary>
	/// Every registration must sit between BeginClass and EndClass, because they all target the
	/// class table that BeginClass opens.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(WindowManager), typeof(SingletonBase), "WindowManager");
		L.RegFunction("GetFont", GetFont);
		L.RegFunction("AddFont", AddFont);
		L.RegFunction("GetAtlas", GetAtlas);
		L.RegFunction("AddAtlas", AddAtlas);
		L.RegFunction("CreateLayer", CreateLayer);
		L.RegFunction("AddLayer", AddLayer);
		L.RegFunction("RemoveLayer", RemoveLayer);
		L.RegFunction("GetLayer", GetLayer);
		L.RegFunction("New", _CreateWindowManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The constant reaches Lua as the number 2000, since Lua numbers are doubles here.
		L.RegConstant("LAYER_ORDER_DIFF", 2000.0);
		L.RegVar("commonAtlas", get_commonAtlas, set_commonAtlas);
		L.RegVar("commonAtlas2", get_commonAtlas2, set_commonAtlas2);
		L.RegVar("uiFont", get_uiFont, set_uiFont);
		// Passing null as the setter makes instance, uiCanvas and uiCamera read-only from Lua.
		L.RegVar("instance", get_instance, null);
		L.RegVar("uiCanvas", get_uiCanvas, null);
		L.RegVar("uiCamera", get_uiCamera, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWindowManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				var obj = new WindowManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: WindowManager.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFont(IntPtr L)
	{
		try
		{
			// The count includes the object itself at index 1, so Lua must use colon syntax:
			// wm:GetFont("name") gives two stack slots, and wm.GetFont("name") gives one and fails
			// the check.
			ToLua.CheckArgsCount(L, 2);
			WindowManager obj = (WindowManager)ToLua.CheckObject<WindowManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.Font o = obj.GetFont(arg0);
			// Fonts go back through PushSealed, while atlas results go through PushObject.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddFont(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			WindowManager obj = (WindowManager)ToLua.CheckObject<WindowManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.Font arg1 = (UnityEngine.Font)ToLua.CheckObject(L, 3, typeof(UnityEngine.Font));
			obj.AddFont(arg0, arg1);
			// A return of 0 tells Lua that AddFont yields no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAtlas(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WindowManager obj = (WindowManager)ToLua.CheckObject<WindowManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			UguiAtlasAsset o = obj.GetAtlas(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddAtlas(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			WindowManager obj = (WindowManager)ToLua.CheckObject<WindowManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			UguiAtlasAsset arg1 = (UguiAtlasAsset)ToLua.CheckObject<UguiAtlasAsset>(L, 3);
			obj.AddAtlas(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			WindowManager obj = (WindowManager)ToLua.CheckObject<WindowManager>(L, 1);
			// The layer type is read from index 2 with an explicit Type argument and then cast,
			// and the name is read from index 3.
			WindowLayer.Type arg0 = (WindowLayer.Type)ToLua.CheckObject(L, 2, typeof(WindowLayer.Type));
			string arg1 = ToLua.CheckString(L, 3);
			WindowLayer o = obj.CreateLayer(arg0, arg1);
			// Layers are pushed with the general Push overload, unlike the atlas and font results.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WindowManager obj = (WindowManager)ToLua.CheckObject<WindowManager>(L, 1);
			// A value at index 2 that is not a WindowLayer is rejected by CheckObject before
			// AddLayer runs.
			WindowLayer arg0 = (WindowLayer)ToLua.CheckObject<WindowLayer>(L, 2);
			obj.AddLayer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WindowManager obj = (WindowManager)ToLua.CheckObject<WindowManager>(L, 1);
			// RemoveLayer and GetLayer both select the layer only by its Type value.
			WindowLayer.Type arg0 = (WindowLayer.Type)ToLua.CheckObject(L, 2, typeof(WindowLayer.Type));
			obj.RemoveLayer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WindowManager obj = (WindowManager)ToLua.CheckObject<WindowManager>(L, 1);
			WindowLayer.Type arg0 = (WindowLayer.Type)ToLua.CheckObject(L, 2, typeof(WindowLayer.Type));
			WindowLayer o = obj.GetLayer(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_commonAtlas(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass whatever was read, or null, to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check, so a value of the wrong kind at index 1 fails at the
			// cast and is reported through the catch.
			o = ToLua.ToObject(L, 1);
			WindowManager obj = (WindowManager)o;
			UguiAtlasAsset ret = obj.commonAtlas;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index commonAtlas on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_commonAtlas2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WindowManager obj = (WindowManager)o;
			// Works the same way as get_commonAtlas, but reads the second atlas field.
			UguiAtlasAsset ret = obj.commonAtlas2;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index commonAtlas2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uiFont(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WindowManager obj = (WindowManager)o;
			UnityEngine.Font ret = obj.uiFont;
			// Font values are pushed through PushSealed, as in GetFont.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiFont on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		try
		{
			// The static instance needs no object argument, so nothing is read from the stack
			// first.
			ToLua.PushObject(L, WindowManager.instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uiCanvas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WindowManager obj = (WindowManager)o;
			UnityEngine.Canvas ret = obj.uiCanvas;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiCanvas on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uiCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WindowManager obj = (WindowManager)o;
			// The camera is read from the object at index 1 the same way as the canvas, and pushed
			// through PushSealed.
			UnityEngine.Camera ret = obj.uiCamera;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiCamera on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_commonAtlas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WindowManager obj = (WindowManager)o;
			// For a setter, index 1 holds the object and index 2 holds the new value, so
			// obj.commonAtlas = atlas in Lua becomes the assignment on the next line.
			UguiAtlasAsset arg0 = (UguiAtlasAsset)ToLua.CheckObject<UguiAtlasAsset>(L, 2);
			obj.commonAtlas = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index commonAtlas on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_commonAtlas2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WindowManager obj = (WindowManager)o;
			// Works the same way as set_commonAtlas, but assigns the second atlas field.
			UguiAtlasAsset arg0 = (UguiAtlasAsset)ToLua.CheckObject<UguiAtlasAsset>(L, 2);
			obj.commonAtlas2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index commonAtlas2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uiFont(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WindowManager obj = (WindowManager)o;
			// The new font is checked against UnityEngine.Font before it is assigned.
			UnityEngine.Font arg0 = (UnityEngine.Font)ToLua.CheckObject(L, 2, typeof(UnityEngine.Font));
			obj.uiFont = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiFont on a nil value");
		}
	}
}
