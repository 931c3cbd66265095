/// <summary>
/// Exposes UnityEngine.AnimatorControllerParameter to Lua as a class named
/// AnimatorControllerParameter. Register must run between BeginClass and EndClass, binding the
/// callbacks below as methods or as property getters and setters. Each callback reads its object
/// from Lua stack index 1 and any new value from index 2. Each returns how many values it pushed
/// back to Lua: one for getters and methods, zero for setters. Any C# exception is caught and
/// returned through toluaL_exception rather than left to escape into the native Lua call.
/// </summary>
public class UnityEngine_AnimatorControllerParameterWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimatorControllerParameter), typeof(System.Object), "AnimatorControllerParameter");
		L.RegFunction("Equals", Equals);
		L.RegFunction("GetHashCode", GetHashCode);
		L.RegFunction("New", _CreateUnityEngine_AnimatorControllerParameter);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// The setter slot is null, so Lua can read nameHash but has no bound way to assign it.
		L.RegVar("nameHash", get_nameHash, null);
		L.RegVar("type", get_type, set_type);
		L.RegVar("defaultFloat", get_defaultFloat, set_defaultFloat);
		L.RegVar("defaultInt", get_defaultInt, set_defaultInt);
		L.RegVar("defaultBool", get_defaultBool, set_defaultBool);
		L.EndClass();
	}

	/// <summary>
	/// The attribute pairs the method with the LuaCSFunction delegate type so Lua can invoke it as
	/// a C function; every callback in this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_AnimatorControllerParameter(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns how many arguments Lua passed. Only a call with none builds an
			// object; New(5) has a count of 1 and goes to luaL_throw.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.AnimatorControllerParameter obj = new UnityEngine.AnimatorControllerParameter();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.AnimatorControllerParameter.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Equals(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.AnimatorControllerParameter obj = (UnityEngine.AnimatorControllerParameter)LuaInterface.ToLua.CheckObject<UnityEngine.AnimatorControllerParameter>(L, 1);
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			// A null target is handled without calling Equals: the result is true only when the
			// compared value is also null.
			bool o = obj != null ? obj.Equals(arg0) : arg0 == null;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetHashCode(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.AnimatorControllerParameter obj = (UnityEngine.AnimatorControllerParameter)LuaInterface.ToLua.CheckObject<UnityEngine.AnimatorControllerParameter>(L, 1);
			// There is no null check here, unlike Equals; a null obj throws and the catch below
			// reports it.
			int o = obj.GetHashCode();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_nameHash(System.IntPtr L)
	{
		// arg0 is declared outside the try so the catch can pass it, with the nil-index message,
		// to toluaL_exception.
		object arg0 = null;

		try
		{
			arg0 = LuaInterface.ToLua.ToObject(L, 1);
			// The cast throws on a nil or mismatched object, and control moves straight to the
			// catch.
			int ret = ((UnityEngine.AnimatorControllerParameter)arg0).nameHash;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, arg0, "attempt to index nameHash on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_type(System.IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.AnimatorControllerParameterType ret = ((UnityEngine.AnimatorControllerParameter)arg0).type;
			// The enum goes through ToLua.Push rather than a plain integer push.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, arg0, "attempt to index type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_defaultFloat(System.IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((UnityEngine.AnimatorControllerParameter)arg0).defaultFloat;
			// The float is widened to a Lua number on push.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, arg0, "attempt to index defaultFloat on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_defaultInt(System.IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((UnityEngine.AnimatorControllerParameter)arg0).defaultInt;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, arg0, "attempt to index defaultInt on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_defaultBool(System.IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((UnityEngine.AnimatorControllerParameter)arg0).defaultBool;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, arg0, "attempt to index defaultBool on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_type(System.IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.AnimatorControllerParameter obj = (UnityEngine.AnimatorControllerParameter)arg0;
			// CheckObject is given the enum type and returns a boxed value, which is then unboxed
			// to AnimatorControllerParameterType.
			UnityEngine.AnimatorControllerParameterType arg1 = (UnityEngine.AnimatorControllerParameterType)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimatorControllerParameterType));
			obj.type = arg1;
			// Setters leave nothing on the stack, so they return 0.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, arg0, "attempt to index type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_defaultFloat(System.IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.AnimatorControllerParameter obj = (UnityEngine.AnimatorControllerParameter)arg0;
			// luaL_checknumber yields a double, which is narrowed to float; a value such as 0.1 is
			// stored as the nearest float.
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.defaultFloat = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, arg0, "attempt to index defaultFloat on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_defaultInt(System.IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.AnimatorControllerParameter obj = (UnityEngine.AnimatorControllerParameter)arg0;
			// Casting the double to int truncates toward zero: 2.9 becomes 2 and -2.9 becomes -2.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.defaultInt = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, arg0, "attempt to index defaultInt on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_defaultBool(System.IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.AnimatorControllerParameter obj = (UnityEngine.AnimatorControllerParameter)arg0;
			// luaL_checkboolean reads argument 2 as a bool before the assignment.
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.defaultBool = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, arg0, "attempt to index defaultBool on a nil value");
		}
	}
}
