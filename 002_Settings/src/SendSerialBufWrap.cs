/*
 * Exposes SendSerialBuf to Lua scripts through the ToLua binding layer: Register adds a Lua class
 * "SendSerialBuf" that inherits from "SerialBuf" and maps each Lua name to one static callback.
 * Every callback follows the same path. It checks the argument count, takes the instance from Lua
 * stack slot 1 and converts slot 2 to the C# parameter type. It then calls the matching instance
 * member and returns how many values it pushed back onto the Lua stack. Any exception thrown along
 * the way is turned into a Lua error by toluaL_exception rather than escaping into native code.
 */
using System;
using LuaInterface;

public class SendSerialBufWrap {
	/// <summary>
	/// All registrations must sit between BeginClass and EndClass so they land in the SendSerialBuf
	/// class table, with SerialBuf given as its base type.
	/// </summary>
	public static void Register(LuaState L) {
		L.BeginClass(typeof(SendSerialBuf), typeof(SerialBuf), "SendSerialBuf");
		L.RegFunction("GetBuf", GetBuf);
		L.RegFunction("BeginMsg", BeginMsg);
		L.RegFunction("EndMsg", EndMsg);
		L.RegFunction("PushBool", PushBool);
		L.RegFunction("PushInt", PushInt);
		L.RegFunction("PushUint", PushUint);
		L.RegFunction("PushUintLua", PushUintLua);
		L.RegFunction("PushIntLua", PushIntLua);
		L.RegFunction("PushString", PushString);
		L.RegFunction("PushUintArray", PushUintArray);
		L.RegFunction("PushIntArray", PushIntArray);
		L.RegFunction("PushStringArray", PushStringArray);
		// In Lua the constructor is called as SendSerialBuf.New(), which runs
		// _CreateSendSerialBuf.
		L.RegFunction("New", _CreateSendSerialBuf);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// MAX_NET_BUF is registered as a literal Lua number, not read from the C# type at
		// registration time.
		L.RegConstant("MAX_NET_BUF", 2048.000000);
		// _buf is exposed as a read/write field backed by the get__buf and set__buf callbacks.
		L.RegVar("_buf", get__buf, set__buf);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSendSerialBuf(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted; New(x) with any arguments falls through to
			// the error branch.
			if (count == 0) {
				SendSerialBuf obj = new SendSerialBuf();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else {
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SendSerialBuf.New");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBuf(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			SendSerialBuf obj = (SendSerialBuf)ToLua.CheckObject<SendSerialBuf>(L, 1);
			System.Byte[] o = obj.GetBuf();
			ToLua.Push(L, o);
			// Returning 1 tells Lua that one result, the pushed array, is on the stack.
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeginMsg(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			SendSerialBuf obj = (SendSerialBuf)ToLua.CheckObject<SendSerialBuf>(L, 1);
			// luaL_checknumber yields a double, and the cast truncates toward zero, so passing 3.7
			// gives BeginMsg(3).
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.BeginMsg(arg0);
			// Returning 0 means the Lua call yields no results.
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndMsg(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			SendSerialBuf obj = (SendSerialBuf)ToLua.CheckObject<SendSerialBuf>(L, 1);
			obj.EndMsg();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PushBool(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			SendSerialBuf obj = (SendSerialBuf)ToLua.CheckObject<SendSerialBuf>(L, 1);
			System.Boolean o = LuaDLL.luaL_checkboolean(L, 2);
			obj.PushBool(o);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PushInt(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			SendSerialBuf obj = (SendSerialBuf)ToLua.CheckObject<SendSerialBuf>(L, 1);
			// The value is read as a full 64-bit integer through ToLua's int64 check, unlike
			// PushIntLua, which takes a plain Lua number.
			System.Int64 o = LuaDLL.tolua_checkint64(L, 2);
			obj.PushInt(o);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PushUint(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			SendSerialBuf obj = (SendSerialBuf)ToLua.CheckObject<SendSerialBuf>(L, 1);
			System.UInt64 o = LuaDLL.tolua_checkuint64(L, 2);
			obj.PushUint(o);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PushUintLua(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			SendSerialBuf obj = (SendSerialBuf)ToLua.CheckObject<SendSerialBuf>(L, 1);
			// The plain Lua number is passed to PushUintLua as a double, without conversion here.
			System.Double arg0 = (System.Double)LuaDLL.luaL_checknumber(L, 2);
			obj.PushUintLua(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PushIntLua(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			SendSerialBuf obj = (SendSerialBuf)ToLua.CheckObject<SendSerialBuf>(L, 1);
			System.Double arg0 = (System.Double)LuaDLL.luaL_checknumber(L, 2);
			obj.PushIntLua(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PushString(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			SendSerialBuf obj = (SendSerialBuf)ToLua.CheckObject<SendSerialBuf>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.PushString(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PushUintArray(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			SendSerialBuf obj = (SendSerialBuf)ToLua.CheckObject<SendSerialBuf>(L, 1);
			// The Lua argument in slot 2 is converted into a new UInt64 array before it reaches
			// PushUintArray.
			System.UInt64[] arg0 = ToLua.CheckNumberArray<System.UInt64>(L, 2);
			obj.PushUintArray(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PushIntArray(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			SendSerialBuf obj = (SendSerialBuf)ToLua.CheckObject<SendSerialBuf>(L, 1);
			System.Int64[] arg0 = ToLua.CheckNumberArray<System.Int64>(L, 2);
			obj.PushIntArray(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PushStringArray(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			SendSerialBuf obj = (SendSerialBuf)ToLua.CheckObject<SendSerialBuf>(L, 1);
			System.String[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.PushStringArray(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__buf(IntPtr L) {
		// o is declared outside the try so that the catch can pass the possibly null target to
		// toluaL_exception together with the nil-index message.
		object o = null;
		try {
			// ToObject is used here instead of CheckObject, so a nil self gives a null obj, and
			// reading _buf then throws inside the try.
			o = ToLua.ToObject(L, 1);
			SendSerialBuf obj = (SendSerialBuf)o;
			System.Byte[] ret = obj._buf;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _buf on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__buf(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SendSerialBuf obj = (SendSerialBuf)o;
			// The new value must be convertible by CheckByteBuffer, which produces the byte array
			// that replaces _buf.
			System.Byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj._buf = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _buf on a nil value");
		}
	}
}
