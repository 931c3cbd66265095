/*
 * Exposes ScreenCaptureUtils to Lua as "ScreenCaptureUtils", with a static instance getter and two
 * instance methods. Scripts fetch instance, pass a Lua function to InitCallback, then request a
 * capture with CaptureScreenshot. Equality follows Unity object comparison.
 */
using System;
using LuaInterface;

public class ScreenCaptureUtilsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ScreenCaptureUtils), typeof(global::UnityEngine.MonoBehaviour), "ScreenCaptureUtils");
		L.RegFunction("InitCallback", new LuaCSFunction(InitCallback));
		L.RegFunction("CaptureScreenshot", new LuaCSFunction(CaptureScreenshot));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("instance", new LuaCSFunction(get_instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScreenCaptureUtils screenCaptureUtils = (ScreenCaptureUtils)ToLua.CheckObject<ScreenCaptureUtils>(L, 1);
			// CheckLuaFunction requires an actual Lua function at slot 2, and the resulting
			// reference is handed to the component as is.
			LuaFunction func = ToLua.CheckLuaFunction(L, 2);
			screenCaptureUtils.InitCallback(func);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CaptureScreenshot(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScreenCaptureUtils screenCaptureUtils = (ScreenCaptureUtils)ToLua.CheckObject<ScreenCaptureUtils>(L, 1);
			// Only a single string argument is accepted, and any other type at slot 2 raises a Lua
			// error.
			string text = ToLua.CheckString(L, 2);
			screenCaptureUtils.CaptureScreenshot(text);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = @object == object2;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_instance(IntPtr L)
	{
		try
		{
			// The static instance is pushed as stored, with no receiver read from the stack.
			ToLua.Push(L, ScreenCaptureUtils.instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
