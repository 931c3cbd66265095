/*
 * Exposes Unity's UIBehaviour to Lua. Register declares it as a subclass of MonoBehaviour and
 * binds IsActive, IsDestroyed and the __eq and __tostring metamethods. Each callback reads its
 * arguments from the Lua stack, calls the Unity member, pushes one boolean and returns 1 as its
 * count of results. Any exception is turned into a Lua error by toluaL_exception.
 */
using System;
using LuaInterface;

public class UnityEngine_EventSystems_UIBehaviourWrap {
	public static void Register(LuaState L) {
		L.BeginClass(typeof(UnityEngine.EventSystems.UIBehaviour), typeof(UnityEngine.MonoBehaviour), "UIBehaviour");
		L.RegFunction("IsActive", new LuaCSFunction(IsActive));
		L.RegFunction("IsDestroyed", new LuaCSFunction(IsDestroyed));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsActive(IntPtr L) {
		try {
			// The single argument is the receiver, as passed by a colon call such as
			// obj:IsActive().
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.EventSystems.UIBehaviour obj = (UnityEngine.EventSystems.UIBehaviour)ToLua.CheckObject<UnityEngine.EventSystems.UIBehaviour>(L, 1);
			System.Boolean o = obj.IsActive();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsDestroyed(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.EventSystems.UIBehaviour obj = (UnityEngine.EventSystems.UIBehaviour)ToLua.CheckObject<UnityEngine.EventSystems.UIBehaviour>(L, 1);
			System.Boolean o = obj.IsDestroyed();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object, so a value of another type throws here
			// and reaches the catch. The == below is Unity's overloaded Object equality, under
			// which a destroyed object compares equal to null.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
