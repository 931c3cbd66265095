/*
 * Binds ImageAlphaEventFilter for Lua, exposing TestAlpha, IsRaycastLocationValid and the fields
 * _img and _eventAlpha. IsRaycastLocationValid is the only method here that returns a value, a
 * boolean pushed back to Lua. The field accessors convert between Lua numbers and float, and
 * between userdata and Image. As in the other wrappers, errors are caught and reported to Lua
 * instead of propagating.
 */
using System;
using LuaInterface;

public class ImageAlphaEventFilterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ImageAlphaEventFilter), typeof(UnityEngine.MonoBehaviour), "ImageAlphaEventFilter");
		L.RegFunction("TestAlpha", new LuaCSFunction(TestAlpha));
		L.RegFunction("IsRaycastLocationValid", new LuaCSFunction(IsRaycastLocationValid));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("_img", new LuaCSFunction(get__img), new LuaCSFunction(set__img));
		L.RegVar("_eventAlpha", new LuaCSFunction(get__eventAlpha), new LuaCSFunction(set__eventAlpha));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TestAlpha(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ImageAlphaEventFilter obj = (ImageAlphaEventFilter)ToLua.CheckObject<ImageAlphaEventFilter>(L, 1);
			obj.TestAlpha();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsRaycastLocationValid(IntPtr L)
	{
		try
		{
			// Lua passes the instance, a screen position and a camera. The position is at index 2
			// and the camera at index 3.
			ToLua.CheckArgsCount(L, 3);
			ImageAlphaEventFilter obj = (ImageAlphaEventFilter)ToLua.CheckObject<ImageAlphaEventFilter>(L, 1);
			// Unlike the camera, the position is read with ToVector2 rather than with a Check
			// call.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			UnityEngine.Camera arg1 = (UnityEngine.Camera)ToLua.CheckObject<UnityEngine.Camera>(L, 3);
			bool o = obj.IsRaycastLocationValid(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			// Returning 1 tells Lua that one result, the boolean just pushed, is on the stack.
			return 1;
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
	static int get__img(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageAlphaEventFilter obj = (ImageAlphaEventFilter)o;
			UnityEngine.UI.Image ret = obj._img;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _img on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__img(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageAlphaEventFilter obj = (ImageAlphaEventFilter)o;
			// CheckObject rejects a value that is not an Image before the field is assigned.
			UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
			obj._img = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _img on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__eventAlpha(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageAlphaEventFilter obj = (ImageAlphaEventFilter)o;
			// The float is widened to a Lua number when it is pushed, so the getter returns
			// exactly what the field holds.
			float ret = obj._eventAlpha;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _eventAlpha on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__eventAlpha(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageAlphaEventFilter obj = (ImageAlphaEventFilter)o;
			// luaL_checknumber returns a double that is narrowed to float here, so setting 0.1
			// reads back through the getter as roughly 0.10000000149.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._eventAlpha = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _eventAlpha on a nil value");
		}
	}
}
