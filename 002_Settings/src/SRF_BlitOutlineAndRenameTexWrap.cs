/*
 * Exposes SRF_BlitOutlineAndRenameTex, a URP ScriptableRendererFeature, to Lua through ToLua.
 * Register declares the Lua class with its base type and binds Lua names to static callbacks. Each
 * callback reads its arguments from the Lua stack, calls the C# member, and returns how many
 * values it pushed back. An exception raised inside a callback is caught and handed to
 * toluaL_exception, so it does not leave the callback. Register has to run on the LuaState before
 * any script uses these names.
 */
using System;
using LuaInterface;
using Object = UnityEngine.Object;
using Type = System.Type;

public class SRF_BlitOutlineAndRenameTexWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SRF_BlitOutlineAndRenameTex), typeof(UnityEngine.Rendering.Universal.ScriptableRendererFeature), "SRF_BlitOutlineAndRenameTex");
		L.RegFunction("Create", Create);
		L.RegFunction("AddRenderPasses", AddRenderPasses);
		L.RegFunction("New", _CreateSRF_BlitOutlineAndRenameTex);
		// __eq and __tostring are Lua metamethods, so Lua's == and tostring on instances go
		// through op_Equality and ToLua.op_ToString.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);

		L.RegVar("settings", get_settings, set_settings);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSRF_BlitOutlineAndRenameTex(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts only an empty argument list; a call such as New(x) takes the throw
			// branch.
			if (count == 0)
			{
				SRF_BlitOutlineAndRenameTex obj = new SRF_BlitOutlineAndRenameTex();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SRF_BlitOutlineAndRenameTex.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SRF_BlitOutlineAndRenameTex obj = (SRF_BlitOutlineAndRenameTex)ToLua.CheckObject<SRF_BlitOutlineAndRenameTex>(L, 1);
			obj.Create();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddRenderPasses(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			SRF_BlitOutlineAndRenameTex obj = (SRF_BlitOutlineAndRenameTex)ToLua.CheckObject<SRF_BlitOutlineAndRenameTex>(L, 1);
			UnityEngine.Rendering.Universal.ScriptableRenderer arg0 = (UnityEngine.Rendering.Universal.ScriptableRenderer)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderer>(L, 2);
			// RenderingData is a struct passed by ref, so the possibly changed copy is pushed back
			// as the single Lua return value.
			UnityEngine.Rendering.Universal.RenderingData arg1 = StackTraits<UnityEngine.Rendering.Universal.RenderingData>.Check(L, 3);
			obj.AddRenderPasses(arg0, ref arg1);
			ToLua.PushValue(L, arg1);
			return 1;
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
			// ToObject, unlike CheckObject, lets nil arrive as null. Both sides are typed
			// UnityEngine.Object, so Unity's overloaded == decides the result.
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
	static int get_settings(IntPtr L)
	{
		// Declared outside the try so that the catch can pass the target, possibly null, along
		// with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SRF_BlitOutlineAndRenameTex.BlitSettings ret = ((SRF_BlitOutlineAndRenameTex)o).settings;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index settings on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_settings(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SRF_BlitOutlineAndRenameTex obj = (SRF_BlitOutlineAndRenameTex)o;
			// Slot 1 is the feature and slot 2 the new settings; a value of the wrong type in slot
			// 2 throws before the assignment, and the catch reports it.
			SRF_BlitOutlineAndRenameTex.BlitSettings arg0 = (SRF_BlitOutlineAndRenameTex.BlitSettings)ToLua.CheckObject<SRF_BlitOutlineAndRenameTex.BlitSettings>(L, 2);
			obj.settings = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index settings on a nil value");
		}
	}
}
