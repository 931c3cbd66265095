/*
 * Exposes the Blit renderer feature to Lua through the ToLua binding layer. Register declares the
 * Lua class and maps each Lua name to a static callback. Each callback reads its arguments from
 * the Lua stack, calls the matching Blit member, pushes any result and returns how many values it
 * pushed. Exceptions are caught and turned into Lua errors so they do not cross the native
 * boundary. Register must run before Lua code can use Blit.
 */
using System;
using LuaInterface;
using UnityEngine.Rendering.Universal;
using ObjectTranslator = LuaInterface.ObjectTranslator;
public class UnityEngine_Rendering_Universal_BlitWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call between BeginClass and EndClass attaches to the Lua
		// class named Blit, declared with ScriptableRendererFeature as its base.
		L.BeginClass(typeof(Blit), typeof(ScriptableRendererFeature), "Blit");
        L.RegFunction("Create", Create);
        L.RegFunction("AddRenderPasses", AddRenderPasses);
		L.RegFunction("New", _CreateUnityEngine_Rendering_Universal_Blit);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("settings", get_settings, set_settings);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Rendering_Universal_Blit(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the no-argument form is accepted, so a call such as Blit.New(1) raises a Lua
			// error naming the constructor.
			if (count == 0)
			{
				Blit obj = new Blit();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Rendering.Universal.Blit.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			// Slot 1 holds the Blit instance, which Lua supplies when the method is called with
			// colon syntax.
			ToLua.CheckArgsCount(L, 1);
			Blit obj = (Blit)ToLua.CheckObject<Blit>(L, 1);
			obj.Create();
			return 0;
		}
		catch(Exception e)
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
			Blit obj = (Blit)ToLua.CheckObject<Blit>(L, 1);
			ScriptableRenderer arg0 = (ScriptableRenderer)ToLua.CheckObject<ScriptableRenderer>(L, 2);
			// arg1 is a local struct copy passed by ref, so it is pushed back afterwards and Lua
			// receives any change AddRenderPasses makes as the single return value.
			RenderingData arg1 = StackTraits<RenderingData>.Check(L, 3);
			obj.AddRenderPasses(arg0, ref arg1);
			ToLua.PushValue(L, arg1);
			return 1;
		}
		catch(Exception e)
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
			// ToObject does no type check, and the comparison below uses UnityEngine.Object's
			// overloaded equality rather than plain reference identity.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_settings(IntPtr L)
	{
		object o = null;

		try
		{
			// If slot 1 is nil, reading settings throws, and because o is kept outside the try,
			// the catch can report the nil-index message.
			o = ToLua.ToObject(L, 1);
			Blit obj = (Blit)o;
			var ret = obj.settings;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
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
			Blit obj = (Blit)o;
			// CheckObject raises a Lua error unless argument 2 is a BlitSettings.
			Blit.BlitSettings arg0 = (Blit.BlitSettings)ToLua.CheckObject<Blit.BlitSettings>(L, 2);
			obj.settings = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index settings on a nil value");
		}
	}
}
