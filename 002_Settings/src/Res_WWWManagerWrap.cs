/*
 * Exposes Res.WWWManager to Lua by registering static C# callbacks under the name "WWWManager".
 * Each callback reads its arguments from the Lua stack, calls the matching manager method or
 * property, pushes any result, and returns how many values it pushed. Load and Cancel choose an
 * overload by counting the stack slots. The per-instance read-only counters read their target
 * without a type check and report a nil-index message on failure. MAX_WWW_NUM and instance are
 * static, so their callbacks ignore any target object.
 */
using System;
using LuaInterface;

public class Res_WWWManagerWrap
{
	/// <summary>
	/// Call this once per LuaState, between that state's other class registrations. Every name
	/// given to RegFunction or RegVar becomes the key Lua scripts use, so renaming one breaks
	/// existing scripts even when the C# method keeps its name.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Giving MonoBehaviour as the base type lets Lua reach inherited members through the base
		// wrapper instead of re-registering them here.
		L.BeginClass(typeof(global::Res.WWWManager), typeof(global::UnityEngine.MonoBehaviour), "WWWManager");
		L.RegFunction("Load", new LuaCSFunction(Load));
		L.RegFunction("TryChangeTaskPriority", new LuaCSFunction(TryChangeTaskPriority));
		L.RegFunction("Cancel", new LuaCSFunction(Cancel));
		L.RegFunction("CancelAllTasks", new LuaCSFunction(CancelAllTasks));
		L.RegFunction("ResetTotalTaskCount", new LuaCSFunction(ResetTotalTaskCount));
		L.RegFunction("GetTotalProgress", new LuaCSFunction(GetTotalProgress));
		// __eq is wired to op_Equality below, so Lua's == operator uses Unity object comparison
		// instead of raw userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter makes a variable read-only from Lua, so only MAX_WWW_NUM can be assigned
		// by scripts.
		L.RegVar("MAX_WWW_NUM", new LuaCSFunction(get_MAX_WWW_NUM), new LuaCSFunction(set_MAX_WWW_NUM));
		L.RegVar("instance", new LuaCSFunction(get_instance), null);
		L.RegVar("allTaskCount", new LuaCSFunction(get_allTaskCount), null);
		L.RegVar("runTaskCount", new LuaCSFunction(get_runTaskCount), null);
		L.RegVar("waitTaskCount", new LuaCSFunction(get_waitTaskCount), null);
		L.RegVar("runTaskProgressSum", new LuaCSFunction(get_runTaskProgressSum), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a function pointer on AOT
	/// platforms, and the returned int is the number of results left on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Load(IntPtr L)
	{
		try
		{
			// The count includes the manager itself at slot 1, so a Lua call such as
			// mgr:Load(path, size, md5, prio, onLoad) yields 6.
			int num = LuaDLL.lua_gettop(L);
			if (num == 6)
			{
				global::Res.WWWManager wWWManager = (global::Res.WWWManager)ToLua.CheckObject<global::Res.WWWManager>(L, 1);
				string filePath = ToLua.CheckString(L, 2);
				// The Lua number is truncated by the cast, so a size of 1024.9 reaches Load as
				// 1024.
				int size = (int)LuaDLL.luaL_checknumber(L, 3);
				string md5 = ToLua.CheckString(L, 4);
				// This short priority at slot 5 is separate from the int taskPriority that only
				// the 8- and 9-argument forms read at slot 8.
				short priority = (short)LuaDLL.luaL_checknumber(L, 5);
				Action<global::Res.WWWTask> onLoad = (Action<global::Res.WWWTask>)ToLua.CheckDelegate<Action<global::Res.WWWTask>>(L, 6);
				global::Res.WWWTask o = wWWManager.Load(filePath, size, md5, priority, onLoad);
				ToLua.PushObject(L, o);
				return 1;
			}
			if (num == 7)
			{
				global::Res.WWWManager wWWManager2 = (global::Res.WWWManager)ToLua.CheckObject<global::Res.WWWManager>(L, 1);
				string filePath2 = ToLua.CheckString(L, 2);
				int size2 = (int)LuaDLL.luaL_checknumber(L, 3);
				string md2 = ToLua.CheckString(L, 4);
				short priority2 = (short)LuaDLL.luaL_checknumber(L, 5);
				Action<global::Res.WWWTask> onLoad2 = (Action<global::Res.WWWTask>)ToLua.CheckDelegate<Action<global::Res.WWWTask>>(L, 6);
				// Each longer form repeats the checks of the shorter one and adds one trailing
				// argument, so slot positions must stay the same across all four branches.
				Action<global::Res.WWWTask> onProgress = (Action<global::Res.WWWTask>)ToLua.CheckDelegate<Action<global::Res.WWWTask>>(L, 7);
				global::Res.WWWTask o2 = wWWManager2.Load(filePath2, size2, md2, priority2, onLoad2, onProgress);
				ToLua.PushObject(L, o2);
				return 1;
			}
			if (num == 8)
			{
				global::Res.WWWManager wWWManager3 = (global::Res.WWWManager)ToLua.CheckObject<global::Res.WWWManager>(L, 1);
				string filePath3 = ToLua.CheckString(L, 2);
				int size3 = (int)LuaDLL.luaL_checknumber(L, 3);
				string md3 = ToLua.CheckString(L, 4);
				short priority3 = (short)LuaDLL.luaL_checknumber(L, 5);
				Action<global::Res.WWWTask> onLoad3 = (Action<global::Res.WWWTask>)ToLua.CheckDelegate<Action<global::Res.WWWTask>>(L, 6);
				Action<global::Res.WWWTask> onProgress2 = (Action<global::Res.WWWTask>)ToLua.CheckDelegate<Action<global::Res.WWWTask>>(L, 7);
				int taskPriority = (int)LuaDLL.luaL_checknumber(L, 8);
				global::Res.WWWTask o3 = wWWManager3.Load(filePath3, size3, md3, priority3, onLoad3, onProgress2, taskPriority);
				ToLua.PushObject(L, o3);
				return 1;
			}
			if (num == 9)
			{
				global::Res.WWWManager wWWManager4 = (global::Res.WWWManager)ToLua.CheckObject<global::Res.WWWManager>(L, 1);
				string filePath4 = ToLua.CheckString(L, 2);
				int size4 = (int)LuaDLL.luaL_checknumber(L, 3);
				string md4 = ToLua.CheckString(L, 4);
				short priority4 = (short)LuaDLL.luaL_checknumber(L, 5);
				Action<global::Res.WWWTask> onLoad4 = (Action<global::Res.WWWTask>)ToLua.CheckDelegate<Action<global::Res.WWWTask>>(L, 6);
				Action<global::Res.WWWTask> onProgress3 = (Action<global::Res.WWWTask>)ToLua.CheckDelegate<Action<global::Res.WWWTask>>(L, 7);
				int taskPriority2 = (int)LuaDLL.luaL_checknumber(L, 8);
				bool enableMemoryCheck = LuaDLL.luaL_checkboolean(L, 9);
				global::Res.WWWTask o4 = wWWManager4.Load(filePath4, size4, md4, priority4, onLoad4, onProgress3, taskPriority2, enableMemoryCheck);
				ToLua.PushObject(L, o4);
				return 1;
			}
			// Any other count, including too few arguments for the 6-slot form, raises a Lua error
			// instead of returning.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Res.WWWManager.Load");
		}
		catch (Exception e)
		{
			// The exception is turned into a Lua error so it does not cross the native boundary as
			// a managed exception.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TryChangeTaskPriority(IntPtr L)
	{
		try
		{
			// The required count of 3 includes self, so Lua passes exactly a path and a priority.
			ToLua.CheckArgsCount(L, 3);
			global::Res.WWWManager obj = (global::Res.WWWManager)ToLua.CheckObject<global::Res.WWWManager>(L, 1);
			string filePath = ToLua.CheckString(L, 2);
			int priority = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.TryChangeTaskPriority(filePath, priority);
			// Returning 0 means the Lua call yields no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Cancel(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Two slots means only a path, and three adds recycleCache.
			if (num == 2)
			{
				global::Res.WWWManager wWWManager = (global::Res.WWWManager)ToLua.CheckObject<global::Res.WWWManager>(L, 1);
				string filePath = ToLua.CheckString(L, 2);
				wWWManager.Cancel(filePath);
				return 0;
			}
			if (num == 3)
			{
				global::Res.WWWManager wWWManager2 = (global::Res.WWWManager)ToLua.CheckObject<global::Res.WWWManager>(L, 1);
				string filePath2 = ToLua.CheckString(L, 2);
				bool recycleCache = LuaDLL.luaL_checkboolean(L, 3);
				wWWManager2.Cancel(filePath2, recycleCache);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Res.WWWManager.Cancel");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CancelAllTasks(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Res.WWWManager wWWManager = (global::Res.WWWManager)ToLua.CheckObject<global::Res.WWWManager>(L, 1);
			wWWManager.CancelAllTasks();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetTotalTaskCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Res.WWWManager wWWManager = (global::Res.WWWManager)ToLua.CheckObject<global::Res.WWWManager>(L, 1);
			wWWManager.ResetTotalTaskCount();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTotalProgress(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Res.WWWManager wWWManager = (global::Res.WWWManager)ToLua.CheckObject<global::Res.WWWManager>(L, 1);
			// The float is pushed as a Lua number.
			float totalProgress = wWWManager.GetTotalProgress();
			LuaDLL.lua_pushnumber(L, totalProgress);
			return 1;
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
			// Both sides are cast to UnityEngine.Object, so Unity's overloaded == decides the
			// result. A destroyed object therefore compares equal to nil.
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
	private static int get_MAX_WWW_NUM(IntPtr L)
	{
		try
		{
			// The static field is read directly, without checking any target object on the stack.
			LuaDLL.lua_pushinteger(L, global::Res.WWWManager.MAX_WWW_NUM);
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
			ToLua.Push(L, global::Res.WWWManager.instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_allTaskCount(IntPtr L)
	{
		object o = null;
		try
		{
			// ToObject performs no type check. If slot 1 is nil, the member access below throws,
			// and passing o lets the handler report the nil-index message.
			o = ToLua.ToObject(L, 1);
			global::Res.WWWManager wWWManager = (global::Res.WWWManager)o;
			int allTaskCount = wWWManager.allTaskCount;
			LuaDLL.lua_pushinteger(L, allTaskCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allTaskCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_runTaskCount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			global::Res.WWWManager wWWManager = (global::Res.WWWManager)o;
			int runTaskCount = wWWManager.runTaskCount;
			LuaDLL.lua_pushinteger(L, runTaskCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index runTaskCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_waitTaskCount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			global::Res.WWWManager wWWManager = (global::Res.WWWManager)o;
			int waitTaskCount = wWWManager.waitTaskCount;
			LuaDLL.lua_pushinteger(L, waitTaskCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index waitTaskCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_runTaskProgressSum(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			global::Res.WWWManager wWWManager = (global::Res.WWWManager)o;
			// The float sum is pushed as a Lua number, unlike the integer counters above.
			float runTaskProgressSum = wWWManager.runTaskProgressSum;
			LuaDLL.lua_pushnumber(L, runTaskProgressSum);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index runTaskProgressSum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MAX_WWW_NUM(IntPtr L)
	{
		try
		{
			// The new value sits at slot 2, after the indexed target at slot 1. It is truncated to
			// int, so 4.5 stores 4.
			global::Res.WWWManager.MAX_WWW_NUM = (int)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
