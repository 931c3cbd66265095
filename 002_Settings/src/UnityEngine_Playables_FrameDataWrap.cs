/*
 * Exposes Unity's FrameData struct to Lua through the ToLua binding layer. Register builds a Lua
 * class table for the type with a constructor, a tostring metamethod and twelve properties that
 * can only be read. Each getter turns the first Lua argument back into a boxed FrameData, reads
 * one member and pushes it with the pusher that matches its type. It then returns 1, the number of
 * results left on the Lua stack. Any exception raised while converting or reading goes to
 * toluaL_exception along with a message naming the field.
 */
using System;
using LuaInterface;

public class UnityEngine_Playables_FrameDataWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call between BeginClass and EndClass attaches to this
		// type's table, so these calls must stay inside that bracket.
		L.BeginClass(typeof(UnityEngine.Playables.FrameData), null, "FrameData");
		L.RegFunction("New", new LuaCSFunction(_CreateUnityEngine_Playables_FrameData));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The null third argument registers no setter, so frameId and the fields below can only be
		// read from Lua.
		L.RegVar("frameId", new LuaCSFunction(get_frameId), null);
		L.RegVar("deltaTime", new LuaCSFunction(get_deltaTime), null);
		L.RegVar("weight", new LuaCSFunction(get_weight), null);
		L.RegVar("effectiveWeight", new LuaCSFunction(get_effectiveWeight), null);
		L.RegVar("effectiveParentSpeed", new LuaCSFunction(get_effectiveParentSpeed), null);
		L.RegVar("effectiveSpeed", new LuaCSFunction(get_effectiveSpeed), null);
		L.RegVar("evaluationType", new LuaCSFunction(get_evaluationType), null);
		L.RegVar("seekOccurred", new LuaCSFunction(get_seekOccurred), null);
		L.RegVar("timeLooped", new LuaCSFunction(get_timeLooped), null);
		L.RegVar("timeHeld", new LuaCSFunction(get_timeHeld), null);
		L.RegVar("output", new LuaCSFunction(get_output), null);
		L.RegVar("effectivePlayState", new LuaCSFunction(get_effectivePlayState), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be called from native Lua code when the build is
	/// compiled ahead of time.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateUnityEngine_Playables_FrameData(IntPtr L)
	{
		// Any arguments passed to New from Lua are ignored, and the pushed value is always the
		// default, all-zero struct.
		ToLua.PushValue(L, default(UnityEngine.Playables.FrameData));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_frameId(IntPtr L)
	{
		// obj is declared outside the try block so the catch can pass whatever was converted to
		// the error reporter; it is still null if ToObject itself threw.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The unboxing cast throws if the argument is nil or some other type, and the catch
			// below turns that into a Lua error.
			UnityEngine.Playables.FrameData self = (UnityEngine.Playables.FrameData)obj;
			ulong o = self.frameId;
			// frameId is a ulong, so it goes through tolua's 64-bit pusher instead of
			// lua_pushnumber, because a double stores integers exactly only up to 2^53.
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// The result of toluaL_exception is returned as this callback's result count, so the
			// Lua side receives a raised error rather than a value.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index frameId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_deltaTime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Playables.FrameData self = (UnityEngine.Playables.FrameData)obj;
			float o = self.deltaTime;
			// The float is widened to double because that is the type Lua numbers use here, and
			// the widening keeps the value exactly.
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index deltaTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_weight(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Playables.FrameData self = (UnityEngine.Playables.FrameData)obj;
			float o = self.weight;
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index weight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_effectiveWeight(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Playables.FrameData self = (UnityEngine.Playables.FrameData)obj;
			float o = self.effectiveWeight;
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectiveWeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_effectiveParentSpeed(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Playables.FrameData self = (UnityEngine.Playables.FrameData)obj;
			float o = self.effectiveParentSpeed;
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectiveParentSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_effectiveSpeed(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Playables.FrameData self = (UnityEngine.Playables.FrameData)obj;
			float o = self.effectiveSpeed;
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectiveSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_evaluationType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Playables.FrameData self = (UnityEngine.Playables.FrameData)obj;
			UnityEngine.Playables.FrameData.EvaluationType o = self.evaluationType;
			// Enum values are pushed with ToLua.Push rather than as a plain number, unlike the
			// primitive fields above.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index evaluationType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_seekOccurred(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Playables.FrameData self = (UnityEngine.Playables.FrameData)obj;
			bool o = self.seekOccurred;
			// A C# bool maps directly onto a Lua boolean.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index seekOccurred on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_timeLooped(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Playables.FrameData self = (UnityEngine.Playables.FrameData)obj;
			bool o = self.timeLooped;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index timeLooped on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_timeHeld(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Playables.FrameData self = (UnityEngine.Playables.FrameData)obj;
			bool o = self.timeHeld;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index timeHeld on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_output(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Playables.FrameData self = (UnityEngine.Playables.FrameData)obj;
			UnityEngine.Playables.PlayableOutput o = self.output;
			// PlayableOutput is a struct, so it is pushed with PushValue, in the same way New
			// pushes FrameData.
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index output on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_effectivePlayState(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Playables.FrameData self = (UnityEngine.Playables.FrameData)obj;
			UnityEngine.Playables.PlayState o = self.effectivePlayState;
			// PlayState is an enum, so it is pushed through ToLua.Push just like evaluationType.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectivePlayState on a nil value");
		}
	}
}
