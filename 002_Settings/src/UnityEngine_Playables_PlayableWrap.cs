/*
 * Exposes the Playable struct to Lua with a static Create, handle and type queries, equality, a
 * New constructor and a read-only Null property. The instance methods follow the same pattern as
 * the graph binding: check slot 1, call, push the result, then write the copy back with SetBack.
 * The static Create reads its graph from slot 1 through StackTraits instead.
 */
using System;
using LuaInterface;
using UnityEngine.Playables;

public class UnityEngine_Playables_PlayableWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Playables.Playable), null, "Playable");
		L.RegFunction("Create", new LuaCSFunction(Create));
		L.RegFunction("GetHandle", new LuaCSFunction(GetHandle));
		L.RegFunction("GetPlayableType", new LuaCSFunction(GetPlayableType));
		L.RegFunction("Equals", new LuaCSFunction(Equals));
		L.RegFunction("New", _CreateUnityEngine_Playables_Playable);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar with a null setter makes Null readable but not assignable from Lua.
		L.RegVar("Null", new LuaCSFunction(get_Null), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Playables_Playable(IntPtr L)
	{	
		// Pushes a zero-initialized Playable, which is not built from any graph, unlike the result
		// of Create.
		ToLua.PushValue(L,default(UnityEngine.Playables.Playable));
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument calls Create(graph). Two arguments add an Int32 truncated from the Lua
			// number, so 2.7 becomes 2.
			if (count == 1)
			{
				UnityEngine.Playables.PlayableGraph arg0 = StackTraits<UnityEngine.Playables.PlayableGraph>.Check(L, 1);
				Playable o = UnityEngine.Playables.Playable.Create(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.Playables.PlayableGraph arg0 = StackTraits<UnityEngine.Playables.PlayableGraph>.Check(L, 1);
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				Playable o = UnityEngine.Playables.Playable.Create(arg0, arg1);
				ToLua.PushValue(L, o);
				return 1;
			}
			
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Playables.Playable.Create");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHandle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Playables.Playable obj = (UnityEngine.Playables.Playable)ToLua.CheckObject(L, 1, typeof(UnityEngine.Playables.Playable));
			UnityEngine.Playables.PlayableHandle o = obj.GetHandle();
			ToLua.PushValue(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayableType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Playables.Playable obj = (UnityEngine.Playables.Playable)ToLua.CheckObject(L, 1, typeof(UnityEngine.Playables.Playable));
			System.Type o = obj.GetPlayableType();
			// System.Type is pushed as a reference with Push, so Lua receives the type object
			// itself.
			ToLua.Push(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Playables.Playable obj = (UnityEngine.Playables.Playable)ToLua.CheckObject(L, 1, typeof(UnityEngine.Playables.Playable));
			// The second Playable is read through StackTraits, the same path Create uses for its
			// graph, rather than through CheckObject.
			UnityEngine.Playables.Playable arg0 = StackTraits<UnityEngine.Playables.Playable>.Check(L, 2);
			System.Boolean o = obj.Equals(arg0);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Null(IntPtr L)
	{
		try
		{
			ToLua.PushValue(L, UnityEngine.Playables.Playable.Null);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
