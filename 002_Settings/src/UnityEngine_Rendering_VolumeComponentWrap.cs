/// <summary>
/// Binds VolumeComponent for Lua under ToLua as a class derived from ScriptableObject. The binding
/// covers four methods, a parameterless constructor, equality, string conversion and three
/// properties, of which only active is writable. Method callbacks check the argument count and take
/// the receiver from slot 1. Property callbacks instead fetch slot 1 with ToObject and keep it in a
/// local, so a failure can be reported as indexing a nil value. Each callback pushes its results
/// and returns how many it pushed.
/// </summary>
public class UnityEngine_Rendering_VolumeComponentWrap {
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(UnityEngine.Rendering.VolumeComponent), typeof(UnityEngine.ScriptableObject), "VolumeComponent");
		L.RegFunction("Override", new LuaInterface.LuaCSFunction(Override));
		L.RegFunction("SetAllOverridesTo", new LuaInterface.LuaCSFunction(SetAllOverridesTo));
		L.RegFunction("GetHashCode", new LuaInterface.LuaCSFunction(GetHashCode));
		L.RegFunction("Release", new LuaInterface.LuaCSFunction(Release));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateUnityEngine_Rendering_VolumeComponent));
		// Binding __eq sends Lua's == on two wrapped objects through op_Equality below instead of
		// comparing the userdata only by reference.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// active is the only property given a setter; displayName and parameters pass null and
		// stay read-only.
		L.RegVar("active", new LuaInterface.LuaCSFunction(get_active), new LuaInterface.LuaCSFunction(set_active));
		L.RegVar("displayName", new LuaInterface.LuaCSFunction(get_displayName), null);
		L.RegVar("parameters", new LuaInterface.LuaCSFunction(get_parameters), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateUnityEngine_Rendering_VolumeComponent(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the parameterless form exists, so passing any argument to New raises the ctor
			// error.
			if (count == 0) {
				UnityEngine.Rendering.VolumeComponent obj = new UnityEngine.Rendering.VolumeComponent();
				LuaInterface.ToLua.Push(L, obj);
				return 1;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Rendering.VolumeComponent.New");
			}
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Override(System.IntPtr L) {
		try {
			// The Lua call takes the form comp:Override(other, factor). Slot 1 is the receiver,
			// slot 2 another VolumeComponent, and slot 3 a number narrowed from double to float.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.Rendering.VolumeComponent obj = (UnityEngine.Rendering.VolumeComponent)LuaInterface.ToLua.CheckObject<UnityEngine.Rendering.VolumeComponent>(L, 1);
			UnityEngine.Rendering.VolumeComponent arg0 = (UnityEngine.Rendering.VolumeComponent)LuaInterface.ToLua.CheckObject<UnityEngine.Rendering.VolumeComponent>(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.Override(arg0, arg1);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetAllOverridesTo(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.VolumeComponent obj = (UnityEngine.Rendering.VolumeComponent)LuaInterface.ToLua.CheckObject<UnityEngine.Rendering.VolumeComponent>(L, 1);
			// luaL_checkboolean requires a real boolean in slot 2 rather than any truthy value.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetAllOverridesTo(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetHashCode(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.Rendering.VolumeComponent obj = (UnityEngine.Rendering.VolumeComponent)LuaInterface.ToLua.CheckObject<UnityEngine.Rendering.VolumeComponent>(L, 1);
			// The hash is pushed as a Lua integer and is the only result.
			int o = obj.GetHashCode();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Release(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.Rendering.VolumeComponent obj = (UnityEngine.Rendering.VolumeComponent)LuaInterface.ToLua.CheckObject<UnityEngine.Rendering.VolumeComponent>(L, 1);
			obj.Release();
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both operands are read with ToObject and cast to UnityEngine.Object, so the
			// comparison uses Unity's overloaded ==, under which a destroyed object compares equal
			// to null. An operand that is not a UnityEngine.Object fails the cast and becomes a
			// Lua error through the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_active(System.IntPtr L) {
		// Keeping o outside the try lets the catch report the receiver it actually got, including
		// nil.
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.VolumeComponent obj = (UnityEngine.Rendering.VolumeComponent)o;
			bool ret = obj.active;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index active on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_displayName(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.VolumeComponent obj = (UnityEngine.Rendering.VolumeComponent)o;
			string ret = obj.displayName;
			// displayName is pushed as a Lua string, the single result of the property read.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index displayName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_parameters(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.VolumeComponent obj = (UnityEngine.Rendering.VolumeComponent)o;
			System.Collections.ObjectModel.ReadOnlyCollection<UnityEngine.Rendering.VolumeParameter> ret = obj.parameters;
			// The collection is pushed with the untyped PushObject and not a typed push.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index parameters on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_active(System.IntPtr L) {
		object o = null;

		try {
			// A Lua assignment comp.active = v arrives with the receiver in slot 1 and v in slot
			// 2. If v is not a boolean, the check throws before the property is written.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.VolumeComponent obj = (UnityEngine.Rendering.VolumeComponent)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.active = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index active on a nil value");
		}
	}
}
