/*
 * Exposes ShaderManager to Lua: shader lookup by name, the OnDestroy call, construction and a
 * read-only instance property. The instance methods take the ShaderManager in slot 1, as with
 * colon syntax. Only GetShader pushes a value back.
 */
using System;
using LuaInterface;

public class ShaderManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ShaderManager), typeof(System.Object), "ShaderManager");
		L.RegFunction("GetShader", new LuaCSFunction(GetShader));
		L.RegFunction("OnDestroy", new LuaCSFunction(OnDestroy));
		L.RegFunction("New", new LuaCSFunction(_CreateShaderManager));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Getter only; the null setter leaves instance read-only from Lua.
		L.RegVar("instance", new LuaCSFunction(get_instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetShader(IntPtr L)
	{
		try
		{
			// Receiver plus one shader name string.
			ToLua.CheckArgsCount(L, 2);
			ShaderManager obj = (ShaderManager)ToLua.CheckObject<ShaderManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.Shader o = obj.GetShader(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ShaderManager obj = (ShaderManager)ToLua.CheckObject<ShaderManager>(L, 1);
			// Runs OnDestroy on the given object when the script calls it; nothing is pushed back.
			obj.OnDestroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateShaderManager(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ShaderManager obj = new ShaderManager();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, ShaderManager.instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
