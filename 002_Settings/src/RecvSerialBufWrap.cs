/*
 * Binds RecvSerialBuf, a subclass of SerialBuf, so Lua can hand it a byte array and pull typed
 * values out of it. Lua supplies the bytes through New or SetData, then calls the Get methods,
 * which forward to the C# object and push each result. Integers come in two forms: GetInt and
 * GetUint push 64-bit tolua values, while the Lua-suffixed versions push plain doubles.
 * RecvSerialBuf itself sets the order and meaning of reads; this wrapper only checks argument
 * counts and converts types.
 */
using System;
using LuaInterface;

public class RecvSerialBufWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RecvSerialBuf), typeof(SerialBuf), "RecvSerialBuf");
		L.RegFunction("SetData", new LuaCSFunction(SetData));
		L.RegFunction("ResetData", new LuaCSFunction(ResetData));
		L.RegFunction("Read", new LuaCSFunction(Read));
		L.RegFunction("ReadHead", new LuaCSFunction(ReadHead));
		L.RegFunction("SetBufSize", new LuaCSFunction(SetBufSize));
		L.RegFunction("GetBufSize", new LuaCSFunction(GetBufSize));
		L.RegFunction("GetBuf", new LuaCSFunction(GetBuf));
		L.RegFunction("BeginMsg", new LuaCSFunction(BeginMsg));
		L.RegFunction("GetBool", new LuaCSFunction(GetBool));
		L.RegFunction("GetInt", new LuaCSFunction(GetInt));
		L.RegFunction("GetUint", new LuaCSFunction(GetUint));
		L.RegFunction("GetUintLua", new LuaCSFunction(GetUintLua));
		L.RegFunction("GetIntLua", new LuaCSFunction(GetIntLua));
		L.RegFunction("GetString", new LuaCSFunction(GetString));
		L.RegFunction("GetUintArray", new LuaCSFunction(GetUintArray));
		L.RegFunction("GetIntArray", new LuaCSFunction(GetIntArray));
		L.RegFunction("GetStringArray", new LuaCSFunction(GetStringArray));
		L.RegFunction("New", new LuaCSFunction(_CreateRecvSerialBuf));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// _size gets both a getter and a setter, so Lua can read and overwrite the field directly.
		L.RegVar("_size", new LuaCSFunction(get__size), new LuaCSFunction(set__size));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RecvSerialBuf obj = (RecvSerialBuf)ToLua.CheckObject<RecvSerialBuf>(L, 1);
			// CheckByteBuffer raises a Lua error if slot 2 cannot be read as a byte buffer, before
			// SetData runs.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.SetData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RecvSerialBuf obj = (RecvSerialBuf)ToLua.CheckObject<RecvSerialBuf>(L, 1);
			obj.ResetData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Read(IntPtr L)
	{
		try
		{
			// Read is overloaded, so the argument count and types choose the C# overload at run
			// time instead of a fixed check.
			int count = LuaDLL.lua_gettop(L);

			// CheckTypes starts at slot 1 and tests the receiver and slot 2 together; the ulong
			// overload is tried before the string one.
			if (count == 2 && TypeChecker.CheckTypes<RecvSerialBuf, ulong>(L, 1))
			{
				RecvSerialBuf obj = (RecvSerialBuf)ToLua.CheckObject<RecvSerialBuf>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				// Read fills arg0 by ref, and the updated value is pushed back as the single
				// result, so Lua code reads the outcome from the return value.
				obj.Read(ref arg0);
				LuaDLL.tolua_pushuint64(L, arg0);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<RecvSerialBuf, string>(L, 1))
			{
				RecvSerialBuf obj = (RecvSerialBuf)ToLua.CheckObject<RecvSerialBuf>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.Read(ref arg0);
				LuaDLL.lua_pushstring(L, arg0);
				return 1;
			}
			else
			{
				// Any other count or type mix, such as a missing second argument or a boolean in
				// slot 2, ends here with a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: RecvSerialBuf.Read");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadHead(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RecvSerialBuf obj = (RecvSerialBuf)ToLua.CheckObject<RecvSerialBuf>(L, 1);
			// The Lua number is cast to int, dropping any fraction: 4.9 reaches ReadHead as 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ReadHead(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBufSize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RecvSerialBuf obj = (RecvSerialBuf)ToLua.CheckObject<RecvSerialBuf>(L, 1);
			// The cast to uint drops the fraction, so 1024.5 becomes 1024.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.SetBufSize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBufSize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RecvSerialBuf obj = (RecvSerialBuf)ToLua.CheckObject<RecvSerialBuf>(L, 1);
			uint o = obj.GetBufSize();
			// The uint widens to a Lua number without loss, since every uint fits exactly in a
			// double.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBuf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RecvSerialBuf obj = (RecvSerialBuf)ToLua.CheckObject<RecvSerialBuf>(L, 1);
			byte[] o = obj.GetBuf();
			// The returned byte array is pushed with ToLua.Push, the same path GetUintArray and
			// GetStringArray use for their arrays.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeginMsg(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RecvSerialBuf obj = (RecvSerialBuf)ToLua.CheckObject<RecvSerialBuf>(L, 1);
			uint o = obj.BeginMsg();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RecvSerialBuf obj = (RecvSerialBuf)ToLua.CheckObject<RecvSerialBuf>(L, 1);
			bool o = obj.GetBool();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RecvSerialBuf obj = (RecvSerialBuf)ToLua.CheckObject<RecvSerialBuf>(L, 1);
			long o = obj.GetInt();
			// The long is pushed as a tolua int64 rather than a double, since a double holds
			// integers exactly only up to 2^53 and would lose the low digits of larger values.
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RecvSerialBuf obj = (RecvSerialBuf)ToLua.CheckObject<RecvSerialBuf>(L, 1);
			ulong o = obj.GetUint();
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUintLua(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RecvSerialBuf obj = (RecvSerialBuf)ToLua.CheckObject<RecvSerialBuf>(L, 1);
			// GetUintLua already returns a double, so Lua gets an ordinary number; a double cannot
			// hold every 64-bit integer exactly, which the int64 form from GetUint avoids.
			double o = obj.GetUintLua();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIntLua(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RecvSerialBuf obj = (RecvSerialBuf)ToLua.CheckObject<RecvSerialBuf>(L, 1);
			double o = obj.GetIntLua();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RecvSerialBuf obj = (RecvSerialBuf)ToLua.CheckObject<RecvSerialBuf>(L, 1);
			string o = obj.GetString();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUintArray(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RecvSerialBuf obj = (RecvSerialBuf)ToLua.CheckObject<RecvSerialBuf>(L, 1);
			// Both integer array getters return double[], so their elements reach Lua as plain
			// numbers, not 64-bit values.
			double[] o = obj.GetUintArray();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIntArray(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RecvSerialBuf obj = (RecvSerialBuf)ToLua.CheckObject<RecvSerialBuf>(L, 1);
			double[] o = obj.GetIntArray();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStringArray(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RecvSerialBuf obj = (RecvSerialBuf)ToLua.CheckObject<RecvSerialBuf>(L, 1);
			string[] o = obj.GetStringArray();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRecvSerialBuf(IntPtr L)
	{
		try
		{
			// New is overloaded by argument count: none uses the parameterless constructor, one
			// must be a byte buffer handed to the byte[] constructor, and any other count raises a
			// Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				RecvSerialBuf obj = new RecvSerialBuf();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				RecvSerialBuf obj = new RecvSerialBuf(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RecvSerialBuf.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__size(IntPtr L)
	{
		// o is declared outside try so the catch can pass the receiver, or null if slot 1 held
		// nothing usable, to toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// ToObject does not type-check, so a wrong receiver fails at this cast and a nil one
			// fails at the field read below.
			RecvSerialBuf obj = (RecvSerialBuf)o;
			uint ret = obj._size;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _size on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__size(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RecvSerialBuf obj = (RecvSerialBuf)o;
			// Slot 2 must be a number; luaL_checknumber raises a Lua error otherwise, and _size
			// stays unchanged.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj._size = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _size on a nil value");
		}
	}
}
