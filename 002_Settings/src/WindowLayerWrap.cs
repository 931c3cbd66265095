/*
 * Binds the WindowLayer MonoBehaviour to Lua through ToLua. Register declares the class with
 * MonoBehaviour as its base and maps each Lua name to a static callback in this wrapper. Each
 * callback reads its arguments from the Lua stack by position, with the layer itself at index 1
 * for instance calls. It converts and checks those arguments, forwards them to the matching
 * WindowLayer member, pushes any result and returns how many values it pushed. C# exceptions are
 * caught and turned into Lua errors, and the six fields are registered with getters only.
 */
using System;
using LuaInterface;

public class WindowLayerWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the metatable with MonoBehaviour as the base, so inherited members
		// resolve through it; every RegFunction and RegVar call must come between this line and
		// EndClass.
		L.BeginClass(typeof(WindowLayer), typeof(UnityEngine.MonoBehaviour), "WindowLayer");
		L.RegFunction("ComparePanelConfigOrder", ComparePanelConfigOrder);
		L.RegFunction("SetLayerType", SetLayerType);
		L.RegFunction("SetVisiable", SetVisiable);
		L.RegFunction("AddSubLayer", AddSubLayer);
		L.RegFunction("GetWindowParentTransform", GetWindowParentTransform);
		L.RegFunction("AddChild", AddChild);
		L.RegFunction("InsertOrMoveChild", InsertOrMoveChild);
		L.RegFunction("ReOrderChild", ReOrderChild);
		L.RegFunction("RemoveChild", RemoveChild);
		L.RegFunction("RemoveChildAtIndex", RemoveChildAtIndex);
		L.RegFunction("GetChildIndex", GetChildIndex);
		L.RegFunction("IsOnTop", IsOnTop);
		L.RegFunction("SetOrderDirty", SetOrderDirty);
		L.RegFunction("GetSortCanvasInChildOrder", GetSortCanvasInChildOrder);
		L.RegFunction("SortDepth", SortDepth);
		// __eq and __tostring are Lua metamethods, so comparing two layers with == in Lua runs
		// op_Equality below rather than the plain userdata comparison.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each field is registered with a null setter, so Lua can only read these values.
		L.RegVar("layerType", get_layerType, null);
		L.RegVar("windowList", get_windowList, null);
		L.RegVar("visiable", get_visiable, null);
		L.RegVar("canvas", get_canvas, null);
		L.RegVar("rootCanvas", get_rootCanvas, null);
		L.RegVar("parentLayer", get_parentLayer, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback for Lua. The bound method is static and
	/// takes no self, so the two windows sit at stack indexes 1 and 2, and the integer comparison
	/// result is the single value returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ComparePanelConfigOrder(IntPtr L)
	{
		try
		{
			// CheckArgsCount counts every stack slot, so a call with one window or three values
			// fails before either window is read.
			ToLua.CheckArgsCount(L, 2);
			UIWindow arg0 = (UIWindow)ToLua.CheckObject<UIWindow>(L, 1);
			UIWindow arg1 = (UIWindow)ToLua.CheckObject<UIWindow>(L, 2);
			int o = WindowLayer.ComparePanelConfigOrder(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the C# exception into a Lua error and returns its result, so
			// the exception never unwinds through the native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLayerType(IntPtr L)
	{
		try
		{
			// The count of 2 includes the layer at index 1, so Lua must call this with colon
			// syntax or pass the layer explicitly.
			ToLua.CheckArgsCount(L, 2);
			WindowLayer obj = (WindowLayer)ToLua.CheckObject<WindowLayer>(L, 1);
			// The enum argument goes through the non-generic type check against WindowLayer.Type,
			// so a plain Lua number at index 2 does not satisfy it.
			WindowLayer.Type arg0 = (WindowLayer.Type)ToLua.CheckObject(L, 2, typeof(WindowLayer.Type));
			obj.SetLayerType(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetVisiable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WindowLayer obj = (WindowLayer)ToLua.CheckObject<WindowLayer>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetVisiable(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddSubLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WindowLayer obj = (WindowLayer)ToLua.CheckObject<WindowLayer>(L, 1);
			WindowLayer arg0 = (WindowLayer)ToLua.CheckObject<WindowLayer>(L, 2);
			obj.AddSubLayer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWindowParentTransform(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WindowLayer obj = (WindowLayer)ToLua.CheckObject<WindowLayer>(L, 1);
			UIWindow arg0 = (UIWindow)ToLua.CheckObject<UIWindow>(L, 2);
			UnityEngine.Transform o = obj.GetWindowParentTransform(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddChild(IntPtr L)
	{
		try
		{
			// AddChild pushes nothing and returns 0, so the Lua call yields no values.
			ToLua.CheckArgsCount(L, 2);
			WindowLayer obj = (WindowLayer)ToLua.CheckObject<WindowLayer>(L, 1);
			UIWindow arg0 = (UIWindow)ToLua.CheckObject<UIWindow>(L, 2);
			obj.AddChild(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InsertOrMoveChild(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			WindowLayer obj = (WindowLayer)ToLua.CheckObject<WindowLayer>(L, 1);
			UIWindow arg0 = (UIWindow)ToLua.CheckObject<UIWindow>(L, 2);
			// luaL_checknumber yields a double and the cast truncates toward zero, so an index of
			// 2.9 from Lua becomes 2 and -0.5 becomes 0.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.InsertOrMoveChild(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReOrderChild(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			WindowLayer obj = (WindowLayer)ToLua.CheckObject<WindowLayer>(L, 1);
			UIWindow arg0 = (UIWindow)ToLua.CheckObject<UIWindow>(L, 2);
			// The order value is truncated to an int in the same way as in InsertOrMoveChild.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.ReOrderChild(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveChild(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WindowLayer obj = (WindowLayer)ToLua.CheckObject<WindowLayer>(L, 1);
			UIWindow arg0 = (UIWindow)ToLua.CheckObject<UIWindow>(L, 2);
			obj.RemoveChild(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveChildAtIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WindowLayer obj = (WindowLayer)ToLua.CheckObject<WindowLayer>(L, 1);
			// The index is truncated the same way and is passed on as given, with no shift between
			// Lua's 1-based and C#'s 0-based counting.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveChildAtIndex(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChildIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WindowLayer obj = (WindowLayer)ToLua.CheckObject<WindowLayer>(L, 1);
			UIWindow arg0 = (UIWindow)ToLua.CheckObject<UIWindow>(L, 2);
			// The index returned by the layer is pushed unchanged as a Lua integer.
			int o = obj.GetChildIndex(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsOnTop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WindowLayer obj = (WindowLayer)ToLua.CheckObject<WindowLayer>(L, 1);
			UIWindow arg0 = (UIWindow)ToLua.CheckObject<UIWindow>(L, 2);
			bool o = obj.IsOnTop(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOrderDirty(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			WindowLayer obj = (WindowLayer)ToLua.CheckObject<WindowLayer>(L, 1);
			obj.SetOrderDirty();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The bound method is static with optional trailing flags, so there is no self argument and
	/// the overload is chosen by stack size alone.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSortCanvasInChildOrder(IntPtr L)
	{
		try
		{
			// For example, a call with a transform, a list and true gives a count of 3 and takes
			// the three-argument branch, while a count such as 1 or 5 reaches the throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
				System.Collections.Generic.List<WindowLayer.CanvasSortData> arg1 = (System.Collections.Generic.List<WindowLayer.CanvasSortData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<WindowLayer.CanvasSortData>));
				WindowLayer.GetSortCanvasInChildOrder(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
				System.Collections.Generic.List<WindowLayer.CanvasSortData> arg1 = (System.Collections.Generic.List<WindowLayer.CanvasSortData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<WindowLayer.CanvasSortData>));
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				WindowLayer.GetSortCanvasInChildOrder(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
				System.Collections.Generic.List<WindowLayer.CanvasSortData> arg1 = (System.Collections.Generic.List<WindowLayer.CanvasSortData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<WindowLayer.CanvasSortData>));
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				WindowLayer.GetSortCanvasInChildOrder(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message, and its return value is
				// returned to Lua.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: WindowLayer.GetSortCanvasInChildOrder");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SortDepth(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			WindowLayer obj = (WindowLayer)ToLua.CheckObject<WindowLayer>(L, 1);
			obj.SortDepth();
			return 0;
		}
		catch (Exception e)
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
			// ToObject is used here rather than a checked read, so nil is accepted on either side.
			// UnityEngine.Object's == also treats a destroyed object as equal to null.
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_layerType(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read from index 1 to
		// toluaL_exception, which can then report the nil-index message when no object was there.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WindowLayer.Type ret = ((WindowLayer)o).layerType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index layerType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_windowList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			var ret = ((WindowLayer)o).windowList;
			// PushSealed pushes the value using its declared type instead of looking up the
			// object's runtime type, as the general Push does.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index windowList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_visiable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((WindowLayer)o).visiable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index visiable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_canvas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Canvas ret = ((WindowLayer)o).canvas;
			// Canvas is a sealed Unity class, so pushing it by its declared type loses no derived
			// type.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canvas on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rootCanvas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Canvas ret = ((WindowLayer)o).rootCanvas;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rootCanvas on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_parentLayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WindowLayer ret = ((WindowLayer)o).parentLayer;
			// parentLayer goes through the general Push, which resolves the object's actual
			// runtime type.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index parentLayer on a nil value");
		}
	}
}
