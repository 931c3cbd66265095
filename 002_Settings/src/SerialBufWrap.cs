/*
 * Exposes SerialBuf to Lua as the class "SerialBuf", which derives from System.Object and serves
 * as the base of SendSerialBuf. It provides a no-argument constructor, GetPos, a
 * MSG_HEAD_BYTE_COUNT constant and read/write access to _pos. Each callback converts between Lua
 * stack values and C# types and turns exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class SerialBufWrap {
	public static void Register(LuaState L) {
		L.BeginClass(typeof(SerialBuf), typeof(System.Object), "SerialBuf");
		L.RegFunction("GetPos", GetPos);
		L.RegFunction("New", _CreateSerialBuf);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// MSG_HEAD_BYTE_COUNT is registered as the literal Lua number 2.
		L.RegConstant("MSG_HEAD_BYTE_COUNT", 2.000000);
		L.RegVar("_pos", get__pos, set__pos);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSerialBuf(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 0) {
				SerialBuf obj = new SerialBuf();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else {
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SerialBuf.New");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPos(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			SerialBuf obj = (SerialBuf)ToLua.CheckObject<SerialBuf>(L, 1);
			System.UInt32 o = obj.GetPos();
			// The UInt32 position goes back to Lua as an ordinary number, so every value in its
			// range survives the conversion exactly.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__pos(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SerialBuf obj = (SerialBuf)o;
			System.UInt32 ret = obj._pos;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _pos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__pos(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SerialBuf obj = (SerialBuf)o;
			// Assigning 10.9 from Lua stores 10, because the cast from double to UInt32 truncates
			// toward zero.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj._pos = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _pos on a nil value");
		}
	}
}
