/*
 * Binds UnsafeByteArray to Lua as a subclass of ByteArray. Each registered method is a callback
 * that verifies the argument count, fetches the instance from slot 1, converts any value in slot 2
 * to the C# parameter type, calls the same-named method and pushes at most one result. New chooses
 * among four constructors by argument count and type, and __tostring uses the shared ToLua
 * formatter. Every callback catches C# exceptions and hands them to toluaL_exception, whose return
 * value the callback returns.
 */
using System;
using LuaInterface;

public class UnsafeByteArrayWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnsafeByteArray), typeof(ByteArray), "UnsafeByteArray");
		L.RegFunction("ReverseBytes", new LuaCSFunction(ReverseBytes));
		L.RegFunction("WriteInt", new LuaCSFunction(WriteInt));
		L.RegFunction("ReadInt", new LuaCSFunction(ReadInt));
		L.RegFunction("WriteUInt", new LuaCSFunction(WriteUInt));
		L.RegFunction("ReadUInt", new LuaCSFunction(ReadUInt));
		L.RegFunction("WriteShort", new LuaCSFunction(WriteShort));
		L.RegFunction("ReadShort", new LuaCSFunction(ReadShort));
		L.RegFunction("WriteUShort", new LuaCSFunction(WriteUShort));
		L.RegFunction("ReadUShort", new LuaCSFunction(ReadUShort));
		L.RegFunction("WriteLong", new LuaCSFunction(WriteLong));
		L.RegFunction("ReadLong", new LuaCSFunction(ReadLong));
		L.RegFunction("WriteULong", new LuaCSFunction(WriteULong));
		L.RegFunction("ReadULong", new LuaCSFunction(ReadULong));
		L.RegFunction("WriteFloat", new LuaCSFunction(WriteFloat));
		L.RegFunction("ReadFloat", new LuaCSFunction(ReadFloat));
		L.RegFunction("WriteDouble", new LuaCSFunction(WriteDouble));
		L.RegFunction("ReadDouble", new LuaCSFunction(ReadDouble));
		L.RegFunction("New", new LuaCSFunction(_CreateUnsafeByteArray));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReverseBytes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnsafeByteArray obj = (UnsafeByteArray)ToLua.CheckObject<UnsafeByteArray>(L, 1);
			// luaL_checknumber raises a Lua error when slot 2 is not a number; otherwise the
			// double is narrowed to ushort with no range check, so only whole values in 0..65535
			// arrive unchanged and fractions are dropped.
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			ushort o = obj.ReverseBytes(arg0);
			// The ushort result always fits in a Lua integer, so it is pushed as one.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Catching here stops the exception from unwinding into the native Lua caller;
			// toluaL_exception's result becomes the callback's return value.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnsafeByteArray obj = (UnsafeByteArray)ToLua.CheckObject<UnsafeByteArray>(L, 1);
			// Narrowing the double to int drops any fraction, so 5.8 writes 5; values beyond the
			// int range are not rejected here.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.WriteInt(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<UnsafeByteArray> rejects slot 1 unless it holds an UnsafeByteArray, so a
			// plain ByteArray fails before any read.
			UnsafeByteArray obj = (UnsafeByteArray)ToLua.CheckObject<UnsafeByteArray>(L, 1);
			int o = obj.ReadInt();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteUInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnsafeByteArray obj = (UnsafeByteArray)ToLua.CheckObject<UnsafeByteArray>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.WriteUInt(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadUInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnsafeByteArray obj = (UnsafeByteArray)ToLua.CheckObject<UnsafeByteArray>(L, 1);
			uint o = obj.ReadUInt();
			// A uint can exceed the int range, for example 4000000000; lua_pushnumber carries it
			// as a double, which holds every uint exactly.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteShort(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnsafeByteArray obj = (UnsafeByteArray)ToLua.CheckObject<UnsafeByteArray>(L, 1);
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.WriteShort(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadShort(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnsafeByteArray obj = (UnsafeByteArray)ToLua.CheckObject<UnsafeByteArray>(L, 1);
			short o = obj.ReadShort();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteUShort(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnsafeByteArray obj = (UnsafeByteArray)ToLua.CheckObject<UnsafeByteArray>(L, 1);
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			obj.WriteUShort(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadUShort(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnsafeByteArray obj = (UnsafeByteArray)ToLua.CheckObject<UnsafeByteArray>(L, 1);
			ushort o = obj.ReadUShort();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteLong(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnsafeByteArray obj = (UnsafeByteArray)ToLua.CheckObject<UnsafeByteArray>(L, 1);
			// A double cannot hold every 64-bit integer exactly (above 2^53 some are lost), so
			// long and ulong go through tolua_checkint64 and tolua_checkuint64 and the matching
			// int64 push calls instead of luaL_checknumber.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.WriteLong(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadLong(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnsafeByteArray obj = (UnsafeByteArray)ToLua.CheckObject<UnsafeByteArray>(L, 1);
			long o = obj.ReadLong();
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteULong(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnsafeByteArray obj = (UnsafeByteArray)ToLua.CheckObject<UnsafeByteArray>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.WriteULong(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadULong(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnsafeByteArray obj = (UnsafeByteArray)ToLua.CheckObject<UnsafeByteArray>(L, 1);
			ulong o = obj.ReadULong();
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteFloat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnsafeByteArray obj = (UnsafeByteArray)ToLua.CheckObject<UnsafeByteArray>(L, 1);
			// The double from Lua is rounded to single precision here, so 0.1 is written as the
			// nearest float rather than the exact double.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.WriteFloat(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadFloat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnsafeByteArray obj = (UnsafeByteArray)ToLua.CheckObject<UnsafeByteArray>(L, 1);
			float o = obj.ReadFloat();
			// The float is widened to double for Lua, so a written 0.1 reads back as about
			// 0.100000001490116.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteDouble(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnsafeByteArray obj = (UnsafeByteArray)ToLua.CheckObject<UnsafeByteArray>(L, 1);
			double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			obj.WriteDouble(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadDouble(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnsafeByteArray obj = (UnsafeByteArray)ToLua.CheckObject<UnsafeByteArray>(L, 1);
			double o = obj.ReadDouble();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnsafeByteArray(IntPtr L)
	{
		try
		{
			// The number of values on the Lua stack decides which constructor runs; New is called
			// without an instance, so slot 1 holds the first argument.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnsafeByteArray obj = new UnsafeByteArray();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				// The int test comes before the byte[] test, so a single numeric argument always
				// selects the int constructor.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				UnsafeByteArray obj = new UnsafeByteArray(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<byte[]>(L, 1))
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				UnsafeByteArray obj = new UnsafeByteArray(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				// Any two arguments land here with no type test, so slot 1 must be a byte buffer
				// and slot 2 a number, or the check calls raise a Lua error.
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnsafeByteArray obj = new UnsafeByteArray(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Reached with three or more arguments, or with one argument that is neither an
				// int nor a byte[].
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnsafeByteArray.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
