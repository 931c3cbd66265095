/*
 * Exposes ScrollViewGroup, a plain C# class rooted at System.Object, to Lua so scripts can create
 * groups, initialise them against a ScrollRect and drive their layout. Methods take the group in
 * slot 1. Its six fields are bound as read-write properties, and each getter or setter reads the
 * receiver without a type check and converts the value between Lua and C#. Lua can therefore set
 * groupIndex, go, childList, stateList, layouted and sizeDirty directly.
 */
using System;
using LuaInterface;

public class ScrollViewGroupWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ScrollViewGroup), typeof(System.Object), "ScrollViewGroup");
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("UpdateGroupSize", new LuaCSFunction(UpdateGroupSize));
		L.RegFunction("ForceLayout", new LuaCSFunction(ForceLayout));
		L.RegFunction("New", new LuaCSFunction(_CreateScrollViewGroup));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("groupIndex", new LuaCSFunction(get_groupIndex), new LuaCSFunction(set_groupIndex));
		L.RegVar("go", new LuaCSFunction(get_go), new LuaCSFunction(set_go));
		L.RegVar("childList", new LuaCSFunction(get_childList), new LuaCSFunction(set_childList));
		L.RegVar("stateList", new LuaCSFunction(get_stateList), new LuaCSFunction(set_stateList));
		L.RegVar("layouted", new LuaCSFunction(get_layouted), new LuaCSFunction(set_layouted));
		L.RegVar("sizeDirty", new LuaCSFunction(get_sizeDirty), new LuaCSFunction(set_sizeDirty));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Init takes five stack values: the group, a ScrollRect, a Vector2, a boolean and a
			// Vector3, in that order; a different count raises a Lua error.
			ToLua.CheckArgsCount(L, 5);
			ScrollViewGroup obj = (ScrollViewGroup)ToLua.CheckObject<ScrollViewGroup>(L, 1);
			// CheckObject enforces the ScrollRect type for slot 2, while the vectors below are
			// read with ToVector2 and ToVector3 rather than checked reads.
			UnityEngine.UI.ScrollRect arg0 = (UnityEngine.UI.ScrollRect)ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 2);
			UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
			// luaL_checkboolean raises a Lua error unless slot 4 is a boolean, so nil or a number
			// is rejected here.
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 5);
			obj.Init(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateGroupSize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScrollViewGroup obj = (ScrollViewGroup)ToLua.CheckObject<ScrollViewGroup>(L, 1);
			// The flag in slot 2 goes through the same strict boolean check before UpdateGroupSize
			// is called.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.UpdateGroupSize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForceLayout(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ScrollViewGroup obj = (ScrollViewGroup)ToLua.CheckObject<ScrollViewGroup>(L, 1);
			// ForceLayout takes only the receiver and pushes nothing, hence the 0 return.
			obj.ForceLayout();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateScrollViewGroup(IntPtr L)
	{
		try
		{
			// New takes no arguments; the fields keep whatever the ScrollViewGroup constructor
			// gives them until Init or the setters change them.
			ToLua.CheckArgsCount(L, 0);
			ScrollViewGroup obj = new ScrollViewGroup();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_groupIndex(IntPtr L)
	{
		// o sits outside try so the catch can pass whatever slot 1 held to toluaL_exception, along
		// with the nil-index message for this property.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollViewGroup obj = (ScrollViewGroup)o;
			int ret = obj.groupIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index groupIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_groupIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollViewGroup obj = (ScrollViewGroup)o;
			// Assigning a fractional number to groupIndex truncates it, so 2.6 is stored as 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.groupIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index groupIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_go(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollViewGroup obj = (ScrollViewGroup)o;
			UnityEngine.GameObject ret = obj.go;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index go on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_go(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollViewGroup obj = (ScrollViewGroup)o;
			// The setter requires slot 2 to pass CheckObject<GameObject>, so a component or other
			// object raises a Lua error instead of being stored in go.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			obj.go = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index go on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_childList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollViewGroup obj = (ScrollViewGroup)o;
			System.Collections.Generic.List<UnityEngine.GameObject> ret = obj.childList;
			// The list is handed to Lua through PushObject as a List<GameObject> object instead of
			// a Lua table.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index childList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_childList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollViewGroup obj = (ScrollViewGroup)o;
			// The CheckObject overload with an explicit Type checks slot 2 against
			// List<GameObject>; a value of any other type raises a Lua error before childList
			// changes.
			System.Collections.Generic.List<UnityEngine.GameObject> arg0 = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
			obj.childList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index childList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stateList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollViewGroup obj = (ScrollViewGroup)o;
			System.Collections.Generic.List<bool> ret = obj.stateList;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stateList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollViewGroup obj = (ScrollViewGroup)o;
			// stateList is checked against List<bool> the same way, and each list is replaced
			// independently of the other.
			System.Collections.Generic.List<bool> arg0 = (System.Collections.Generic.List<bool>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<bool>));
			obj.stateList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_layouted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollViewGroup obj = (ScrollViewGroup)o;
			bool ret = obj.layouted;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index layouted on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_layouted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollViewGroup obj = (ScrollViewGroup)o;
			// The layouted and sizeDirty setters use the strict boolean check, so Lua must pass
			// true or false, not nil, to clear them.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.layouted = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index layouted on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sizeDirty(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollViewGroup obj = (ScrollViewGroup)o;
			bool ret = obj.sizeDirty;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sizeDirty on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sizeDirty(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollViewGroup obj = (ScrollViewGroup)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.sizeDirty = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sizeDirty on a nil value");
		}
	}
}
