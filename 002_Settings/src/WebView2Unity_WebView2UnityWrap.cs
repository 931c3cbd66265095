/// <summary>
/// Exposes the WebView2Unity component to Lua. Register must run on the Lua state before scripts
/// use the class; it binds LoadUrl and the __eq and __tostring metamethods under the name
/// WebView2Unity, with MonoBehaviour as base. Each callback reads its arguments from Lua stack
/// slots, calls the component, and turns exceptions into Lua errors.
/// </summary>
public class WebView2Unity_WebView2UnityWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(WebView2Unity.WebView2Unity), typeof(UnityEngine.MonoBehaviour), "WebView2Unity");
		L.RegFunction("LoadUrl", new LuaInterface.LuaCSFunction(LoadUrl));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LoadUrl(System.IntPtr L)
	{
		try
		{
			// Four slots are required: the receiver, a string and two numbers.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			WebView2Unity.WebView2Unity obj = (WebView2Unity.WebView2Unity)LuaInterface.ToLua.CheckObject<WebView2Unity.WebView2Unity>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// luaL_checknumber yields a double and the cast truncates toward zero, so 640.9
			// becomes 640; a value that is not a number raises a Lua error.
			System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.LoadUrl(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == applies, so a destroyed instance compares equal to null.
			System.Boolean o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
