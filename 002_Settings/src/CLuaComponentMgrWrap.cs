/*
 * Exposes CLuaComponentMgr, a DestroyNotifyBehaviour subclass, to Lua. Static functions relate
 * pairs of integer class ids and find or create a manager on a GameObject. Create returns the
 * manager component, which then serves as the colon receiver for the instance calls that add,
 * destroy and look up Lua components by integer id. Lookups return Lua tables or arrays of them.
 * Each callback validates the stack, forwards the call, pushes at most one result and maps
 * exceptions to Lua errors.
 */
using System;
using LuaInterface;

public class CLuaComponentMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CLuaComponentMgr), typeof(DestroyNotifyBehaviour), "CLuaComponentMgr");
		L.RegFunction("LinkSubClass", new LuaCSFunction(LinkSubClass));
		L.RegFunction("IsSubClass", new LuaCSFunction(IsSubClass));
		L.RegFunction("Get", new LuaCSFunction(Get));
		L.RegFunction("Create", new LuaCSFunction(Create));
		L.RegFunction("AddLuaComponent", new LuaCSFunction(AddLuaComponent));
		L.RegFunction("DestroyLuaComponent", new LuaCSFunction(DestroyLuaComponent));
		L.RegFunction("GetLuaComponentSelf", new LuaCSFunction(GetLuaComponentSelf));
		L.RegFunction("GetLuaComponentInChildrenSelf", new LuaCSFunction(GetLuaComponentInChildrenSelf));
		L.RegFunction("GetLuaComponent", new LuaCSFunction(GetLuaComponent));
		L.RegFunction("GetLuaComponentInChildren", new LuaCSFunction(GetLuaComponentInChildren));
		L.RegFunction("GetLuaComponents", new LuaCSFunction(GetLuaComponents));
		L.RegFunction("GetLuaComponentsInChildren", new LuaCSFunction(GetLuaComponentsInChildren));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// With a null setter, awaked is read-only from Lua.
		L.RegVar("awaked", new LuaCSFunction(get_awaked), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LinkSubClass(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both ids are Lua numbers truncated to int, so 7.5 is passed as 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			CLuaComponentMgr.LinkSubClass(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSubClass(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The two ids go to IsSubClass in the order Lua gives them, so swapping them can
			// change the answer.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = CLuaComponentMgr.IsSubClass(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			// Get returns a LuaTable, not the manager component, and Push hands that table back to
			// Lua.
			LuaInterface.LuaTable o = CLuaComponentMgr.Get(arg0);
			ToLua.Push(L, o);
			return 1;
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
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			// Slot 2 must be a Lua table, and it is passed to Create along with the GameObject.
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
			// Unlike Get, Create returns the manager component, which Lua then uses as the
			// receiver for the instance calls below.
			CLuaComponentMgr o = CLuaComponentMgr.Create(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddLuaComponent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			CLuaComponentMgr obj = (CLuaComponentMgr)ToLua.CheckObject<CLuaComponentMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			// CLuaComponent is a plain C# object, so it is pushed with PushObject as userdata
			// rather than as a Lua table.
			CLuaComponent o = obj.AddLuaComponent(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyLuaComponent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CLuaComponentMgr obj = (CLuaComponentMgr)ToLua.CheckObject<CLuaComponentMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Only the integer id selects the component to destroy, and nothing is returned to
			// Lua.
			obj.DestroyLuaComponent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLuaComponentSelf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CLuaComponentMgr obj = (CLuaComponentMgr)ToLua.CheckObject<CLuaComponentMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			LuaInterface.LuaTable o = obj.GetLuaComponentSelf(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLuaComponentInChildrenSelf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			CLuaComponentMgr obj = (CLuaComponentMgr)ToLua.CheckObject<CLuaComponentMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The boolean in slot 3 is required, so Lua must pass it even when it is false.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			LuaInterface.LuaTable o = obj.GetLuaComponentInChildrenSelf(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLuaComponent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CLuaComponentMgr obj = (CLuaComponentMgr)ToLua.CheckObject<CLuaComponentMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			LuaInterface.LuaTable o = obj.GetLuaComponent(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLuaComponentInChildren(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			CLuaComponentMgr obj = (CLuaComponentMgr)ToLua.CheckObject<CLuaComponentMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			LuaInterface.LuaTable o = obj.GetLuaComponentInChildren(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLuaComponents(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CLuaComponentMgr obj = (CLuaComponentMgr)ToLua.CheckObject<CLuaComponentMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The array is pushed as one value, so Lua receives a single array object rather than
			// multiple return values.
			LuaInterface.LuaTable[] o = obj.GetLuaComponents(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLuaComponentsInChildren(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			CLuaComponentMgr obj = (CLuaComponentMgr)ToLua.CheckObject<CLuaComponentMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			LuaInterface.LuaTable[] o = obj.GetLuaComponentsInChildren(arg0, arg1);
			ToLua.Push(L, o);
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
			// UnityEngine.Object's == compares Unity object identity and treats destroyed objects
			// as null.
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
	static int get_awaked(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass whatever was fetched from slot
		// 1 to toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 is nil, o is null, and reading awaked throws; the catch reports that with
			// the nil-index message.
			CLuaComponentMgr obj = (CLuaComponentMgr)o;
			bool ret = obj.awaked;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index awaked on a nil value");
		}
	}
}
