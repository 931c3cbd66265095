/// <summary>
/// Exposes Unity's particle-system emission module to Lua through the ToLua binding layer. Register
/// declares the Lua class and binds each Lua name to one of the static callbacks below. Each
/// callback reads its arguments from the Lua stack by position, calls the matching member on the
/// module, pushes any result and returns how many values it pushed. Because the module is unboxed
/// into a local value copy, every callback that changes it writes the updated copy back into stack
/// slot 1 with SetBack. Exceptions thrown inside a callback are caught and handed to
/// toluaL_exception.
/// </summary>
public class UnityEngine_ParticleSystem_EmissionModuleWrap
{
	/// <summary>
	/// BeginClass must come first and EndClass last, because every RegFunction and RegVar call in
	/// between attaches to the class opened here.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passes null as the base type, and "EmissionModule" is the name Lua code sees.
		L.BeginClass(typeof(UnityEngine.ParticleSystem.EmissionModule), null, "EmissionModule");
		L.RegFunction("SetBursts", SetBursts);
		L.RegFunction("GetBursts", GetBursts);
		L.RegFunction("SetBurst", SetBurst);
		L.RegFunction("GetBurst", GetBurst);
		// New ignores any arguments and pushes default(EmissionModule), the zero-initialized value
		// of the struct.
		L.RegFunction("New", _CreateUnityEngine_ParticleSystem_EmissionModule);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter callback, so a Lua read or assignment such as
		// em.enabled = true is routed to get_enabled or set_enabled.
		L.RegVar("enabled", get_enabled, set_enabled);
		L.RegVar("rateOverTime", get_rateOverTime, set_rateOverTime);
		L.RegVar("rateOverTimeMultiplier", get_rateOverTimeMultiplier, set_rateOverTimeMultiplier);
		L.RegVar("rateOverDistance", get_rateOverDistance, set_rateOverDistance);
		L.RegVar("rateOverDistanceMultiplier", get_rateOverDistanceMultiplier, set_rateOverDistanceMultiplier);
		L.RegVar("burstCount", get_burstCount, set_burstCount);
		L.EndClass();
	}

	/// <summary>
	/// Every callback carries this attribute because it is handed to the Lua runtime as a
	/// LuaCSFunction. The int it returns is the number of values left on the stack for Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateUnityEngine_ParticleSystem_EmissionModule(System.IntPtr L)
	{
		LuaInterface.ToLua.PushValue(L, default(UnityEngine.ParticleSystem.EmissionModule));
		// One result: the new module value.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetBursts(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts every stack value, including the module in slot 1. A count of 2
			// therefore means SetBursts(em, bursts), and 3 means SetBursts(em, bursts, size).
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.ParticleSystem.EmissionModule));
				UnityEngine.ParticleSystem.Burst[] arg0 = LuaInterface.ToLua.CheckStructArray<UnityEngine.ParticleSystem.Burst>(L, 2);
				obj.SetBursts(arg0);
				// obj is a local copy of the struct read from slot 1, so without SetBack the burst
				// change would be lost when the method returns.
				LuaInterface.ToLua.SetBack(L, 1, obj);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.ParticleSystem.EmissionModule));
				UnityEngine.ParticleSystem.Burst[] arg0 = LuaInterface.ToLua.CheckStructArray<UnityEngine.ParticleSystem.Burst>(L, 2);
				// Lua numbers arrive as double and the cast truncates toward zero, so 2.9 becomes
				// 2. A non-number argument makes luaL_checknumber raise a Lua error.
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.SetBursts(arg0, arg1);
				LuaInterface.ToLua.SetBack(L, 1, obj);
				return 0;
			}
			// Any other count, for example one argument or four, ends with this Lua error and
			// Unity is never called.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.ParticleSystem.EmissionModule.SetBursts");
		}

		catch (System.Exception e)
		{
			// An exception from the argument checks or from the Unity call is passed to
			// toluaL_exception, whose return value becomes the callback's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetBursts(System.IntPtr L)
	{
		try
		{
			// Requires exactly two values: the module and the burst array.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.ParticleSystem.EmissionModule));
			UnityEngine.ParticleSystem.Burst[] arg0 = LuaInterface.ToLua.CheckStructArray<UnityEngine.ParticleSystem.Burst>(L, 2);
			// The Lua array is converted into a C# array before the call, and only the integer
			// return value is pushed back to Lua.
			int o = obj.GetBursts(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			// SetBack runs after the push, so slot 1 holds the module as it is after the call. The
			// pushed integer sits above it and is the single reported result.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 1;
		}

		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces a single burst; Lua calls it as SetBurst(em, index, burst), which is three stack
	/// values in all.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetBurst(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.ParticleSystem.EmissionModule));
			// The index is truncated like the other integer arguments, so 1.5 selects index 1.
			// Range checking is left to Unity, and any exception it throws is caught below.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// StackTraits<Burst>.Check reads and checks slot 3 as a Burst value.
			UnityEngine.ParticleSystem.Burst arg1 = LuaInterface.StackTraits<UnityEngine.ParticleSystem.Burst>.Check(L, 3);
			obj.SetBurst(arg0, arg1);
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}

		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetBurst(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.ParticleSystem.EmissionModule));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The burst is pushed as one value, which leaves one result above the module in slot
			// 1.
			UnityEngine.ParticleSystem.Burst o = obj.GetBurst(arg0);
			LuaInterface.ToLua.PushValue(L, o);
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 1;
		}

		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getters have no argument-count check. ToObject reads slot 1 without a type test, so a nil or
	/// wrong value fails at the unboxing cast on the next line and lands in the catch.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_enabled(System.IntPtr L)
	{
		// o is declared before the try so the catch can pass it on; for a nil receiver it is still
		// null when the exception is reported.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			bool ret = obj.enabled;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}

		catch (System.Exception e)
		{
			// Passes o together with the nil-index message, and toluaL_exception chooses which
			// report to raise.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enabled on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rateOverTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			// rateOverTime is a MinMaxCurve struct, so it goes out through the generic PushValue
			// rather than the primitive push used by the float getters.
			UnityEngine.ParticleSystem.MinMaxCurve ret = obj.rateOverTime;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}

		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rateOverTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rateOverTimeMultiplier(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			float ret = obj.rateOverTimeMultiplier;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}

		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rateOverTimeMultiplier on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rateOverDistance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			UnityEngine.ParticleSystem.MinMaxCurve ret = obj.rateOverDistance;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}

		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rateOverDistance on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rateOverDistanceMultiplier(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			float ret = obj.rateOverDistanceMultiplier;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}

		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rateOverDistanceMultiplier on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_burstCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			// burstCount goes to Lua as an integer.
			int ret = obj.burstCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}

		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index burstCount on a nil value");
		}
	}

	/// <summary>
	/// Setters take the module in slot 1 and the new value in slot 2. They return 0 because they
	/// leave no result for Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_enabled(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			// Reads slot 2 through luaL_checkboolean.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.enabled = arg0;
			// Writes the changed copy back; without this, em.enabled = false in Lua would not
			// persist in the Lua-held value.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}

		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enabled on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rateOverTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			// The MinMaxCurve argument is read through StackTraits Check, matching the PushValue
			// used by the getter.
			UnityEngine.ParticleSystem.MinMaxCurve arg0 = LuaInterface.StackTraits<UnityEngine.ParticleSystem.MinMaxCurve>.Check(L, 2);
			obj.rateOverTime = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}

		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rateOverTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rateOverTimeMultiplier(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			// The Lua double is narrowed to float, so any precision beyond float is lost; for
			// example, 0.1 becomes the nearest float.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.rateOverTimeMultiplier = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}

		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rateOverTimeMultiplier on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rateOverDistance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			UnityEngine.ParticleSystem.MinMaxCurve arg0 = LuaInterface.StackTraits<UnityEngine.ParticleSystem.MinMaxCurve>.Check(L, 2);
			obj.rateOverDistance = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}

		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rateOverDistance on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rateOverDistanceMultiplier(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.rateOverDistanceMultiplier = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}

		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rateOverDistanceMultiplier on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_burstCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.EmissionModule obj = (UnityEngine.ParticleSystem.EmissionModule)o;
			// Truncated like the other integer arguments. The value is passed to Unity as is, and
			// any exception it throws is caught below.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.burstCount = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}

		catch (System.Exception e)
		{
			// Uses the same reporting path as the getter, so a nil receiver is reported with the
			// burstCount nil-index message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index burstCount on a nil value");
		}
	}
}
