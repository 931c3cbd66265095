/// <summary>
/// Exposes VolumeProfile to Lua through ToLua as a class derived from ScriptableObject. It binds
/// methods that manage components by System.Type, a parameterless constructor, equality, string
/// conversion and two writable properties. The type-keyed methods read the profile from slot 1 and
/// the component type from slot 2 with CheckMonoType, then call the profile. Add alone picks
/// between two overloads by counting stack values. Property getters and setters reach the profile
/// through ToObject and report a nil receiver with a message naming the property. Exceptions in
/// every callback are turned into Lua errors.
/// </summary>
public class UnityEngine_Rendering_VolumeProfileWrap {
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(UnityEngine.Rendering.VolumeProfile), typeof(UnityEngine.ScriptableObject), "VolumeProfile");
		L.RegFunction("Reset", new LuaInterface.LuaCSFunction(Reset));
		L.RegFunction("Add", new LuaInterface.LuaCSFunction(Add));
		L.RegFunction("Remove", new LuaInterface.LuaCSFunction(Remove));
		L.RegFunction("Has", new LuaInterface.LuaCSFunction(Has));
		L.RegFunction("HasSubclassOf", new LuaInterface.LuaCSFunction(HasSubclassOf));
		L.RegFunction("GetHashCode", new LuaInterface.LuaCSFunction(GetHashCode));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateUnityEngine_Rendering_VolumeProfile));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Both properties are registered with a getter and a setter, so Lua can read and assign
		// components and isDirty.
		L.RegVar("components", new LuaInterface.LuaCSFunction(get_components), new LuaInterface.LuaCSFunction(set_components));
		L.RegVar("isDirty", new LuaInterface.LuaCSFunction(get_isDirty), new LuaInterface.LuaCSFunction(set_isDirty));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateUnityEngine_Rendering_VolumeProfile(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// New accepts no arguments, and any extra value raises the ctor error.
			if (count == 0) {
				UnityEngine.Rendering.VolumeProfile obj = new UnityEngine.Rendering.VolumeProfile();
				// The profile is pushed with PushSealed for the VolumeProfile type as the single
				// result.
				LuaInterface.ToLua.PushSealed<UnityEngine.Rendering.VolumeProfile>(L, obj);
				return 1;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Rendering.VolumeProfile.New");
			}
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Reset(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Reset takes only the receiver, checked through the runtime-Type form of CheckObject,
			// and returns nothing to Lua.
			UnityEngine.Rendering.VolumeProfile obj = (UnityEngine.Rendering.VolumeProfile)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.VolumeProfile));
			obj.Reset();
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Add(System.IntPtr L) {
		try {
			// Add is dispatched on stack height. A height of 2 calls Add(type) and a height of 3
			// calls Add(type, flag), with slot 3 read as a boolean. For example, profile:Add(T) is
			// the receiver plus a type, so the height is 2. Any other height raises the method
			// error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2) {
				UnityEngine.Rendering.VolumeProfile obj = (UnityEngine.Rendering.VolumeProfile)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.VolumeProfile));
				System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
				UnityEngine.Rendering.VolumeComponent o = obj.Add(arg0);
				// The component returned by the profile is the single Lua result. The
				// three-argument branch below ends the same way.
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3) {
				UnityEngine.Rendering.VolumeProfile obj = (UnityEngine.Rendering.VolumeProfile)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.VolumeProfile));
				System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				UnityEngine.Rendering.VolumeComponent o = obj.Add(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.VolumeProfile.Add");
			}
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Remove(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.VolumeProfile obj = (UnityEngine.Rendering.VolumeProfile)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.VolumeProfile));
			// Slot 2 is read with CheckMonoType as a System.Type. This Remove returns nothing, so
			// the result count is 0.
			System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
			obj.Remove(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Has(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.VolumeProfile obj = (UnityEngine.Rendering.VolumeProfile)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.VolumeProfile));
			System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
			// Has reports its answer as a Lua boolean and is the only result.
			bool o = obj.Has(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int HasSubclassOf(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.VolumeProfile obj = (UnityEngine.Rendering.VolumeProfile)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.VolumeProfile));
			System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
			// HasSubclassOf takes the same receiver-and-type arguments as Has and also returns one
			// boolean.
			bool o = obj.HasSubclassOf(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetHashCode(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.Rendering.VolumeProfile obj = (UnityEngine.Rendering.VolumeProfile)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.VolumeProfile));
			// The hash from the profile is pushed as a Lua integer.
			int o = obj.GetHashCode();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// This matches the component wrapper's equality. Both values are cast to
			// UnityEngine.Object, so Unity's overloaded == decides, and a non-Unity operand fails
			// the cast and is reported through the catch.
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
	private static int get_components(System.IntPtr L) {
		// o lives outside the try so the catch can name the receiver in the nil-index error.
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.VolumeProfile obj = (UnityEngine.Rendering.VolumeProfile)o;
			System.Collections.Generic.List<UnityEngine.Rendering.VolumeComponent> ret = obj.components;
			// The list is pushed with PushSealed for List<VolumeComponent>, giving Lua the
			// profile's components value as one result.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<UnityEngine.Rendering.VolumeComponent>>(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index components on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isDirty(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.VolumeProfile obj = (UnityEngine.Rendering.VolumeProfile)o;
			bool ret = obj.isDirty;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isDirty on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_components(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.VolumeProfile obj = (UnityEngine.Rendering.VolumeProfile)o;
			// The new value in slot 2 is checked as a List<VolumeComponent> before the assignment,
			// so a value of another type fails before components changes.
			System.Collections.Generic.List<UnityEngine.Rendering.VolumeComponent> arg0 = (System.Collections.Generic.List<UnityEngine.Rendering.VolumeComponent>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Rendering.VolumeComponent>));
			obj.components = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index components on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isDirty(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.VolumeProfile obj = (UnityEngine.Rendering.VolumeProfile)o;
			// A Lua assignment profile.isDirty = v lands here with the profile in slot 1. v must
			// be a boolean, or the check throws before the property is written.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isDirty = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isDirty on a nil value");
		}
	}
}
