/*
 * Exposes the URP RenderObjects renderer feature to Lua as a class named RenderObjects, with a
 * constructor, its Create and AddRenderPasses methods, equality, string conversion and a
 * read-write settings property. Each bound function reads its arguments from the Lua stack, calls
 * the C# member, pushes any result and returns how many values it pushed. Any exception is turned
 * into a Lua error by toluaL_exception instead of escaping into native code. Register has to run
 * on a LuaState before these bindings exist in it.
 */
using System;
using UnityEngine.Experimental.Rendering.Universal;
using LuaInterface;

public class UnityEngine_Experimental_Rendering_Universal_RenderObjectsWrap
{
	public static void Register(LuaState L)
	{
		// The second type is registered as the base of RenderObjects, and every RegFunction and
		// RegVar up to EndClass adds to this class's table.
		L.BeginClass(typeof(UnityEngine.Experimental.Rendering.Universal.RenderObjects), typeof(UnityEngine.Rendering.Universal.ScriptableRendererFeature), "RenderObjects");
		L.RegFunction("Create", new LuaCSFunction(Create));
		L.RegFunction("AddRenderPasses", new LuaCSFunction(AddRenderPasses));
		L.RegFunction("New", new LuaCSFunction(_CreateUnityEngine_Experimental_Rendering_Universal_RenderObjects));
		// Binding __eq makes Lua's == on two wrapped objects go through op_Equality rather than
		// raw reference comparison.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("settings", new LuaCSFunction(get_settings), new LuaCSFunction(set_settings));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Experimental_Rendering_Universal_RenderObjects(IntPtr L)
	{
		try
		{
			// Only the zero-argument form is supported, so RenderObjects.New() returns one new
			// instance and any call with arguments raises a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.Experimental.Rendering.Universal.RenderObjects obj = new UnityEngine.Experimental.Rendering.Universal.RenderObjects();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Experimental.Rendering.Universal.RenderObjects.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 is the receiver, which a Lua method call passes first; CheckObject raises an
			// error if it is not a RenderObjects.
			var self = (UnityEngine.Experimental.Rendering.Universal.RenderObjects)ToLua.CheckObject<UnityEngine.Experimental.Rendering.Universal.RenderObjects>(L, 1);
			self.Create();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRenderPasses(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Experimental.Rendering.Universal.RenderObjects self = (UnityEngine.Experimental.Rendering.Universal.RenderObjects)ToLua.CheckObject<UnityEngine.Experimental.Rendering.Universal.RenderObjects>(L, 1);
			UnityEngine.Rendering.Universal.ScriptableRenderer arg0 = (UnityEngine.Rendering.Universal.ScriptableRenderer)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderer>(L, 2);
			// RenderingData is a struct passed by ref, so the copy taken from slot 3 is what the
			// feature may modify.
			UnityEngine.Rendering.Universal.RenderingData arg1 = StackTraits<UnityEngine.Rendering.Universal.RenderingData>.Check(L, 3);
			self.AddRenderPasses(arg0, ref arg1);
			// The possibly modified RenderingData is pushed back as the single result, since the
			// Lua-side argument is not updated in place.
			ToLua.PushValue(L, arg1);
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
			// ToObject does no type check; a non-UnityEngine.Object argument fails at the cast and
			// ends in the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, under which a destroyed object
			// compares equal to null.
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
	static int get_settings(IntPtr L)
	{
		// Declared outside the try so the catch can hand the receiver, possibly null, to
		// toluaL_exception with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Experimental.Rendering.Universal.RenderObjects obj = (UnityEngine.Experimental.Rendering.Universal.RenderObjects)o;
			UnityEngine.Experimental.Rendering.Universal.RenderObjects.RenderObjectsSettings ret = obj.settings;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index settings on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_settings(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Experimental.Rendering.Universal.RenderObjects obj = (UnityEngine.Experimental.Rendering.Universal.RenderObjects)o;
			// Only the new value in slot 2 is type-checked; a wrong receiver in slot 1 fails at
			// the cast and is reported through the catch.
			UnityEngine.Experimental.Rendering.Universal.RenderObjects.RenderObjectsSettings arg0 = (UnityEngine.Experimental.Rendering.Universal.RenderObjects.RenderObjectsSettings)ToLua.CheckObject<UnityEngine.Experimental.Rendering.Universal.RenderObjects.RenderObjectsSettings>(L, 2);
			obj.settings = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index settings on a nil value");
		}
	}
}
