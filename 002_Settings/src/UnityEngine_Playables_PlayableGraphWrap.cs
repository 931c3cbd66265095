/*
 * Binds the PlayableGraph struct to Lua as a class. Each instance method reads the graph from
 * stack slot 1, checks the remaining arguments, calls the matching PlayableGraph member and pushes
 * any result. PlayableGraph is a value type, so every instance method works on a copy and then
 * hands it to SetBack, leaving slot 1 with the post-call value. Each callback returns the number
 * of values it pushed, and catches managed exceptions to turn them into Lua errors through
 * toluaL_exception. Register has to run before Lua code can reach PlayableGraph.
 */
using System;
using LuaInterface;
using UnityEngine.Playables;

public class UnityEngine_Playables_PlayableGraphWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Playables.PlayableGraph), null, "PlayableGraph");
		L.RegFunction("GetRootPlayable", new LuaCSFunction(GetRootPlayable));
		L.RegFunction("GetOutput", new LuaCSFunction(GetOutput));
		L.RegFunction("Evaluate", new LuaCSFunction(Evaluate));
		L.RegFunction("Create", new LuaCSFunction(Create));
		L.RegFunction("Destroy", new LuaCSFunction(Destroy));
		L.RegFunction("IsValid", new LuaCSFunction(IsValid));
		L.RegFunction("IsPlaying", new LuaCSFunction(IsPlaying));
		L.RegFunction("IsDone", new LuaCSFunction(IsDone));
		L.RegFunction("Play", new LuaCSFunction(Play));
		L.RegFunction("Stop", new LuaCSFunction(Stop));
		L.RegFunction("GetTimeUpdateMode", new LuaCSFunction(GetTimeUpdateMode));
		L.RegFunction("SetTimeUpdateMode", new LuaCSFunction(SetTimeUpdateMode));
		L.RegFunction("GetResolver", new LuaCSFunction(GetResolver));
		L.RegFunction("SetResolver", new LuaCSFunction(SetResolver));
		L.RegFunction("GetPlayableCount", new LuaCSFunction(GetPlayableCount));
		L.RegFunction("GetRootPlayableCount", new LuaCSFunction(GetRootPlayableCount));
		L.RegFunction("GetOutputCount", new LuaCSFunction(GetOutputCount));
		// New does not call PlayableGraph.Create; it only pushes a default-initialized struct.
		L.RegFunction("New", _CreateUnityEngine_Playables_PlayableGraph);
		// __tostring lets Lua's tostring and print show a graph through ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Playables_PlayableGraph(IntPtr L)
	{	
		// default(PlayableGraph) is the zero-initialized struct, which is a different thing from a
		// graph produced by the Create binding below.
		ToLua.PushValue(L,default(UnityEngine.Playables.PlayableGraph));
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRootPlayable(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises an error unless exactly two values are on the stack: the graph
			// and the index.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Playables.PlayableGraph obj = (UnityEngine.Playables.PlayableGraph)ToLua.CheckObject(L, 1, typeof(UnityEngine.Playables.PlayableGraph));
			// luaL_checknumber raises a Lua error for a non-number. The cast to Int32 truncates
			// toward zero, so 1.8 selects index 1 and -0.5 becomes 0.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			Playable o = obj.GetRootPlayable(arg0);
			// Playable is a struct, so it goes to Lua by value through PushValue.
			ToLua.PushValue(L, o);
			// obj is a copy of the struct in slot 1. Writing it back keeps the Lua value in step
			// with the C# value after the call.
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch(Exception e)
		{
			// Converting the exception here keeps it from unwinding through the native Lua frame
			// that invoked this callback. The result of toluaL_exception is returned as the value
			// count.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOutput(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Playables.PlayableGraph obj = (UnityEngine.Playables.PlayableGraph)ToLua.CheckObject(L, 1, typeof(UnityEngine.Playables.PlayableGraph));
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			PlayableOutput o = obj.GetOutput(arg0);
			// PlayableOutput is also a struct and is pushed by value. Its index argument is
			// truncated the same way as in GetRootPlayable.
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
	static int Evaluate(IntPtr L)
	{
		try
		{
			// The overload is chosen by argument count alone. One value calls Evaluate(), two
			// values call Evaluate(float) with slot 2 converted, and any other count falls through
			// to the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.Playables.PlayableGraph obj = (UnityEngine.Playables.PlayableGraph)ToLua.CheckObject(L, 1, typeof(UnityEngine.Playables.PlayableGraph));
				obj.Evaluate();
				ToLua.SetBack(L, 1, obj);
				// Returns 0 because Evaluate leaves no result on the stack.
				return 0;
			}
			else if (count == 2)
			{
				UnityEngine.Playables.PlayableGraph obj = (UnityEngine.Playables.PlayableGraph)ToLua.CheckObject(L, 1, typeof(UnityEngine.Playables.PlayableGraph));
				// The Lua double is narrowed to float, so precision beyond single precision is
				// lost; 0.1, for example, becomes the nearest float.
				System.Single arg0 = (System.Single)LuaDLL.luaL_checknumber(L, 2);
				obj.Evaluate(arg0);
				ToLua.SetBack(L, 1, obj);
				return 0;
			}
			
			// Reached for zero arguments or for three or more. luaL_throw raises a Lua error
			// carrying this message.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Playables.PlayableGraph.Evaluate");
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
			// Create is static, so the stack holds only the optional arguments. With none it calls
			// Create(); with one string it calls Create(name).
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				PlayableGraph o = UnityEngine.Playables.PlayableGraph.Create();
				// The new graph goes to Lua by value, so the caller receives the only copy pushed
				// here.
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				PlayableGraph o = UnityEngine.Playables.PlayableGraph.Create(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Playables.PlayableGraph.Create");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Playables.PlayableGraph obj = (UnityEngine.Playables.PlayableGraph)ToLua.CheckObject(L, 1, typeof(UnityEngine.Playables.PlayableGraph));
			// SetBack runs after Destroy, so slot 1 receives the struct as it stands once
			// destruction is done.
			obj.Destroy();
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsValid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Playables.PlayableGraph obj = (UnityEngine.Playables.PlayableGraph)ToLua.CheckObject(L, 1, typeof(UnityEngine.Playables.PlayableGraph));
			System.Boolean o = obj.IsValid();
			// The boolean goes through lua_pushboolean directly, so Lua sees true or false rather
			// than a wrapped object.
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
	static int IsPlaying(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Playables.PlayableGraph obj = (UnityEngine.Playables.PlayableGraph)ToLua.CheckObject(L, 1, typeof(UnityEngine.Playables.PlayableGraph));
			System.Boolean o = obj.IsPlaying();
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
	static int IsDone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Playables.PlayableGraph obj = (UnityEngine.Playables.PlayableGraph)ToLua.CheckObject(L, 1, typeof(UnityEngine.Playables.PlayableGraph));
			System.Boolean o = obj.IsDone();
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
	static int Play(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Playables.PlayableGraph obj = (UnityEngine.Playables.PlayableGraph)ToLua.CheckObject(L, 1, typeof(UnityEngine.Playables.PlayableGraph));
			obj.Play();
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Playables.PlayableGraph obj = (UnityEngine.Playables.PlayableGraph)ToLua.CheckObject(L, 1, typeof(UnityEngine.Playables.PlayableGraph));
			obj.Stop();
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTimeUpdateMode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Playables.PlayableGraph obj = (UnityEngine.Playables.PlayableGraph)ToLua.CheckObject(L, 1, typeof(UnityEngine.Playables.PlayableGraph));
			UnityEngine.Playables.DirectorUpdateMode o = obj.GetTimeUpdateMode();
			// DirectorUpdateMode is an enum pushed with Push. SetTimeUpdateMode reads it back with
			// CheckObject for the same type.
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
	static int SetTimeUpdateMode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Playables.PlayableGraph obj = (UnityEngine.Playables.PlayableGraph)ToLua.CheckObject(L, 1, typeof(UnityEngine.Playables.PlayableGraph));
			// CheckObject verifies that slot 2 holds a DirectorUpdateMode before the unboxing
			// cast, so a value pushed by GetTimeUpdateMode round-trips.
			UnityEngine.Playables.DirectorUpdateMode arg0 = (UnityEngine.Playables.DirectorUpdateMode)ToLua.CheckObject(L, 2, typeof(UnityEngine.Playables.DirectorUpdateMode));
			obj.SetTimeUpdateMode(arg0);
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetResolver(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Playables.PlayableGraph obj = (UnityEngine.Playables.PlayableGraph)ToLua.CheckObject(L, 1, typeof(UnityEngine.Playables.PlayableGraph));
			UnityEngine.IExposedPropertyTable o = obj.GetResolver();
			// IExposedPropertyTable is an interface, so the resolver is pushed as an object
			// reference with PushObject rather than by value.
			ToLua.PushObject(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetResolver(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Playables.PlayableGraph obj = (UnityEngine.Playables.PlayableGraph)ToLua.CheckObject(L, 1, typeof(UnityEngine.Playables.PlayableGraph));
			// The generic CheckObject checks slot 2 against IExposedPropertyTable before it is
			// handed to SetResolver.
			UnityEngine.IExposedPropertyTable arg0 = (UnityEngine.IExposedPropertyTable)ToLua.CheckObject<UnityEngine.IExposedPropertyTable>(L, 2);
			obj.SetResolver(arg0);
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayableCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Playables.PlayableGraph obj = (UnityEngine.Playables.PlayableGraph)ToLua.CheckObject(L, 1, typeof(UnityEngine.Playables.PlayableGraph));
			System.Int32 o = obj.GetPlayableCount();
			// Counts are pushed as Lua integers with lua_pushinteger, unlike the numeric arguments
			// read with luaL_checknumber elsewhere.
			LuaDLL.lua_pushinteger(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRootPlayableCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Playables.PlayableGraph obj = (UnityEngine.Playables.PlayableGraph)ToLua.CheckObject(L, 1, typeof(UnityEngine.Playables.PlayableGraph));
			System.Int32 o = obj.GetRootPlayableCount();
			LuaDLL.lua_pushinteger(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOutputCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Playables.PlayableGraph obj = (UnityEngine.Playables.PlayableGraph)ToLua.CheckObject(L, 1, typeof(UnityEngine.Playables.PlayableGraph));
			System.Int32 o = obj.GetOutputCount();
			LuaDLL.lua_pushinteger(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
