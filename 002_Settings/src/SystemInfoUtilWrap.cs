/// <summary>
/// Makes SystemInfoUtil reachable from Lua as a SingletonBase subtype. Register binds a
/// constructor, GetCompatibleFormat, a tostring hook and five properties whose setter slot is null,
/// so Lua can only read them. Each callback takes its inputs from the Lua stack and returns the
/// number of values it pushed. The static instance getter reads no receiver. The four string
/// getters take the object from slot 1 and report a nil-index message when it is missing.
/// </summary>
public class SystemInfoUtilWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(SystemInfoUtil), typeof(SingletonBase), "SystemInfoUtil");
		L.RegFunction("GetCompatibleFormat", new LuaInterface.LuaCSFunction(GetCompatibleFormat));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateSystemInfoUtil));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("instance", new LuaInterface.LuaCSFunction(get_instance), null);
		L.RegVar("deviceName", new LuaInterface.LuaCSFunction(get_deviceName), null);
		L.RegVar("operatingSystem", new LuaInterface.LuaCSFunction(get_operatingSystem), null);
		L.RegVar("networkType", new LuaInterface.LuaCSFunction(get_networkType), null);
		L.RegVar("macAddress", new LuaInterface.LuaCSFunction(get_macAddress), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSystemInfoUtil(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count, and New() with no arguments is the only
			// accepted form; for example, SystemInfoUtil.New(1) falls through to the throw below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				SystemInfoUtil obj = new SystemInfoUtil();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SystemInfoUtil.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetCompatibleFormat(System.IntPtr L)
	{
		try
		{
			// Expects three slots: the receiver from a colon call, then a GraphicsFormat and a
			// FormatUsage, each checked against its enum type.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SystemInfoUtil obj = (SystemInfoUtil)LuaInterface.ToLua.CheckObject<SystemInfoUtil>(L, 1);
			UnityEngine.Experimental.Rendering.GraphicsFormat arg0 = (UnityEngine.Experimental.Rendering.GraphicsFormat)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Experimental.Rendering.GraphicsFormat));
			UnityEngine.Experimental.Rendering.FormatUsage arg1 = (UnityEngine.Experimental.Rendering.FormatUsage)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Experimental.Rendering.FormatUsage));
			UnityEngine.Experimental.Rendering.GraphicsFormat o = obj.GetCompatibleFormat(arg0, arg1);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_instance(System.IntPtr L)
	{
		try
		{
			// Static property: the stack is not read, so SystemInfoUtil.instance works without a
			// receiver.
			LuaInterface.ToLua.PushObject(L, SystemInfoUtil.instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_deviceName(System.IntPtr L)
	{
		// Declared outside the try so the catch can hand whatever was read from slot 1 to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// Slot 1 holds the indexed object; if it is nil, the cast yields null and reading
			// deviceName throws, which lands in the catch below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			SystemInfoUtil obj = (SystemInfoUtil)o;
			string ret = obj.deviceName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index deviceName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_operatingSystem(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern as deviceName: a missing receiver ends in the catch with the
			// operatingSystem message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			SystemInfoUtil obj = (SystemInfoUtil)o;
			string ret = obj.operatingSystem;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index operatingSystem on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_networkType(System.IntPtr L)
	{
		object o = null;

		try
		{
			// A nil receiver throws on this read and is reported with the networkType message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			SystemInfoUtil obj = (SystemInfoUtil)o;
			string ret = obj.networkType;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index networkType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_macAddress(System.IntPtr L)
	{
		object o = null;

		try
		{
			// A nil receiver throws on this read and is reported with the macAddress message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			SystemInfoUtil obj = (SystemInfoUtil)o;
			string ret = obj.macAddress;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index macAddress on a nil value");
		}
	}

}
