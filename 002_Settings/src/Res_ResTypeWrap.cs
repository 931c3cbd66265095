/*
 * Registers the Res.ResType enum with Lua as a table named ResType. Each member is exposed as a
 * read-only field whose getter pushes that enum value. IntToEnum turns a Lua number into a
 * ResType. Register also installs a type check and a push routine in the ToLua trait tables, so
 * generic code can test for ResType values and push them.
 */
using System;
using LuaInterface;

public class Res_ResTypeWrap
{
	public static void Register(LuaState L)
	{
		// Each RegVar passes null as the setter, so Lua code can read these fields but cannot
		// assign them, and all registrations must come before EndEnum.
		L.BeginEnum(typeof(Res.ResType), "ResType");
		L.RegVar("NONE", get_NONE, null);
		L.RegVar("EDITOR", get_EDITOR, null);
		L.RegVar("DEPENT_ASSET", get_DEPENT_ASSET, null);
		L.RegVar("SHADER_FONT", get_SHADER_FONT, null);
		L.RegVar("UI", get_UI, null);
		L.RegVar("TEXTURE", get_TEXTURE, null);
		L.RegVar("TEXTURE_ATLAS", get_TEXTURE_ATLAS, null);
		L.RegVar("ICON_ATLAS", get_ICON_ATLAS, null);
		L.RegVar("UI_ATLAS", get_UI_ATLAS, null);
		L.RegVar("UI_COMMON_ATLAS", get_UI_COMMON_ATLAS, null);
		L.RegVar("ATLAS_DEPENT", get_ATLAS_DEPENT, null);
		L.RegVar("MODEL", get_MODEL, null);
		L.RegVar("EFFECT", get_EFFECT, null);
		L.RegVar("TXT", get_TXT, null);
		L.RegVar("RAW", get_RAW, null);
		L.RegVar("SOUND", get_SOUND, null);
		L.RegVar("RELEASE_IMMEDIATELY_MESH", get_RELEASE_IMMEDIATELY_MESH, null);
		L.RegVar("UI_EFFECT_ATLAS", get_UI_EFFECT_ATLAS, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Setting these trait delegates lets generic ToLua code that checks or pushes Res.ResType
		// use CheckType and Push.
		TypeTraits<Res.ResType>.Check = CheckType;
		StackTraits<Res.ResType>.Push = Push;
	}

	private static void Push(IntPtr L, Res.ResType arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		// Returns whether the stack slot at pos holds a value of the ResType enum type.
		return TypeChecker.CheckEnumType(typeof(Res.ResType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NONE(IntPtr L)
	{
		// Every getter pushes one enum value and returns 1, the number of results.
		ToLua.Push(L, Res.ResType.NONE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EDITOR(IntPtr L)
	{
		ToLua.Push(L, Res.ResType.EDITOR);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DEPENT_ASSET(IntPtr L)
	{
		ToLua.Push(L, Res.ResType.DEPENT_ASSET);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SHADER_FONT(IntPtr L)
	{
		ToLua.Push(L, Res.ResType.SHADER_FONT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UI(IntPtr L)
	{
		ToLua.Push(L, Res.ResType.UI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TEXTURE(IntPtr L)
	{
		ToLua.Push(L, Res.ResType.TEXTURE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TEXTURE_ATLAS(IntPtr L)
	{
		ToLua.Push(L, Res.ResType.TEXTURE_ATLAS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ICON_ATLAS(IntPtr L)
	{
		ToLua.Push(L, Res.ResType.ICON_ATLAS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UI_ATLAS(IntPtr L)
	{
		ToLua.Push(L, Res.ResType.UI_ATLAS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UI_COMMON_ATLAS(IntPtr L)
	{
		ToLua.Push(L, Res.ResType.UI_COMMON_ATLAS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ATLAS_DEPENT(IntPtr L)
	{
		ToLua.Push(L, Res.ResType.ATLAS_DEPENT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MODEL(IntPtr L)
	{
		ToLua.Push(L, Res.ResType.MODEL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EFFECT(IntPtr L)
	{
		ToLua.Push(L, Res.ResType.EFFECT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TXT(IntPtr L)
	{
		ToLua.Push(L, Res.ResType.TXT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RAW(IntPtr L)
	{
		ToLua.Push(L, Res.ResType.RAW);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SOUND(IntPtr L)
	{
		ToLua.Push(L, Res.ResType.SOUND);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RELEASE_IMMEDIATELY_MESH(IntPtr L)
	{
		ToLua.Push(L, Res.ResType.RELEASE_IMMEDIATELY_MESH);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UI_EFFECT_ATLAS(IntPtr L)
	{
		ToLua.Push(L, Res.ResType.UI_EFFECT_ATLAS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives a double, and the int cast truncates it before the enum cast, so 5.8
		// becomes 5 and then (Res.ResType)5.
		Res.ResType resType = (Res.ResType)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, resType);
		return 1;
	}
}
