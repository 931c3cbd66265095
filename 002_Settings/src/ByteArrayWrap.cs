/// <summary>
/// Exposes the ByteArray buffer type to Lua through the tolua binding layer. Register builds a Lua
/// class table named ByteArray and binds each Lua-visible name to one of the static callbacks
/// below. Each callback follows the same pattern. It checks the Lua argument count, fetches the
/// ByteArray self from stack slot 1, converts the remaining Lua values to C# types, calls the
/// matching ByteArray member, pushes any result and returns how many values it pushed. The wrapper
/// holds no state of its own; all buffer state lives in the ByteArray object passed as the first
/// argument, and any C# exception is turned into a Lua error.
/// </summary>
public class ByteArrayWrap {
	/// <summary>
	/// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar call has
	/// to stay between them. Lua-side New runs _CreateByteArray, and __tostring uses the generic
	/// tolua converter.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		// The third argument is the name scripts see; System.Object is given as the base type.
		L.BeginClass(typeof(ByteArray), typeof(System.Object), "ByteArray");
		L.RegFunction("Reset", Reset);
		L.RegFunction("SetData", SetData);
		L.RegFunction("CopyData", CopyData);
		L.RegFunction("WriteByte", WriteByte);
		L.RegFunction("ReadByte", ReadByte);
		L.RegFunction("WriteSByte", WriteSByte);
		L.RegFunction("ReadSByte", ReadSByte);
		L.RegFunction("WriteBool", WriteBool);
		L.RegFunction("ReadBool", ReadBool);
		L.RegFunction("WriteInt", WriteInt);
		L.RegFunction("ReadInt", ReadInt);
		L.RegFunction("WriteUInt", WriteUInt);
		L.RegFunction("ReadUInt", ReadUInt);
		L.RegFunction("WriteBytes", WriteBytes);
		L.RegFunction("WriteBytes_3ByteLength", WriteBytes_3ByteLength);
		L.RegFunction("ReadBytes", ReadBytes);
		L.RegFunction("WriteIntBytes", WriteIntBytes);
		L.RegFunction("ReadIntBytes", ReadIntBytes);
		L.RegFunction("WriteChar", WriteChar);
		L.RegFunction("ReadChar", ReadChar);
		L.RegFunction("WriteDouble", WriteDouble);
		L.RegFunction("ReadDouble", ReadDouble);
		L.RegFunction("WriteFloat", WriteFloat);
		L.RegFunction("ReadFloat", ReadFloat);
		L.RegFunction("WriteShort", WriteShort);
		L.RegFunction("ReadShort", ReadShort);
		L.RegFunction("ReadLong", ReadLong);
		L.RegFunction("WriteLong", WriteLong);
		L.RegFunction("WriteUShort", WriteUShort);
		L.RegFunction("Write3ByteLength", Write3ByteLength);
		L.RegFunction("ReadUShort", ReadUShort);
		L.RegFunction("WriteString", WriteString);
		L.RegFunction("WriteLongString", WriteLongString);
		L.RegFunction("ReadString", ReadString);
		L.RegFunction("ReadLongString", ReadLongString);
		L.RegFunction("DumpToString", DumpToString);
		// New is a plain function, so scripts call ByteArray.New(...) and the overload is picked
		// inside _CreateByteArray from the argument count and types.
		L.RegFunction("New", _CreateByteArray);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// A null setter makes Length read-only from Lua, as for Capacity and Bytes; Position is
		// the only entry given both accessors.
		L.RegVar("Length", get_Length, null);
		L.RegVar("Position", get_Position, set_Position);
		L.RegVar("Capacity", get_Capacity, null);
		L.RegVar("Bytes", get_Bytes, null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method for ahead-of-time compiled runtimes so it can be
	/// handed to native Lua as a function pointer; every callback in this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateByteArray(System.IntPtr L) {
		try {
			// lua_gettop gives the number of arguments on the Lua stack, and that count selects
			// the constructor overload.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0) {
				// With no arguments, 512 is passed to the same int constructor used by the
				// one-number form below.
				ByteArray obj = new ByteArray(512);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Int32>(L, 1)) {
				ByteArray obj = new ByteArray((System.Int32)LuaInterface.LuaDLL.lua_tonumber(L, 1));
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Byte[]>(L, 1)) {
				// A single argument that passes the byte[] type test goes to the byte[]
				// constructor.
				ByteArray obj = new ByteArray(LuaInterface.ToLua.CheckByteBuffer(L, 1));
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2) {
				System.Byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 1);
				var arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				ByteArray obj = new ByteArray(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			// Any other argument count, or one argument that is neither a number nor a byte
			// buffer, ends here with a Lua error.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ByteArray.New");
		}
		catch(System.Exception e) {
			// Converts the C# exception into a Lua error so it does not unwind through the native
			// Lua call.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Reset(System.IntPtr L) {
		try {
			// CheckArgsCount(L, 1) means only self is accepted; any other count raises an error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Slot 1 holds self, the receiver of a colon call; CheckObject raises an error if it
			// is not a ByteArray.
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			obj.Reset();
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetData(System.IntPtr L) {
		try {
			// Four slots are required: self, a source buffer and two integers, which are forwarded
			// in that order to ByteArray.SetData.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			System.Byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
			// Both integers arrive as Lua numbers cast to Int32, so fractional parts are dropped,
			// e.g. 2.7 becomes 2.
			var arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			var arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.SetData(arg0, arg1, arg2);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CopyData(System.IntPtr L) {
		try {
			// Same argument layout as SetData; the only difference is which ByteArray member is
			// called.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			System.Byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
			var arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			var arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.CopyData(arg0, arg1, arg2);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteByte(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			// The Lua number is cast straight to Byte; for a value in 0 to 255, such as 200.6,
			// this yields 200.
			var arg0 = (System.Byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.WriteByte(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadByte(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			System.Byte o = obj.ReadByte();
			// The byte is pushed as a Lua number; returning 1 tells Lua one result is on the
			// stack.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteSByte(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			// Cast to SByte, whose range is -128 to 127; a script writing -5 passes -5.
			var arg0 = (System.SByte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.WriteSByte(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadSByte(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			System.SByte o = obj.ReadSByte();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteBool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			// Slot 2 is read with luaL_checkboolean, not as a number like the other writers.
			var arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.WriteBool(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadBool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			System.Boolean o = obj.ReadBool();
			// Pushed as a Lua boolean rather than a number, so scripts can test it directly in a
			// condition.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteInt(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			// Cast to Int32 from the Lua number, so 7.9 is written as 7.
			var arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.WriteInt(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadInt(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			System.Int32 o = obj.ReadInt();
			// Int32 goes out through lua_pushinteger, while the other small integer reads in this
			// class are pushed with lua_pushnumber.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteUInt(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			// Cast to UInt32 from the double; every value from 0 to 4294967295 is exactly
			// representable as a double, so the whole unsigned range can be passed in.
			var arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.WriteUInt(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadUInt(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			System.UInt32 o = obj.ReadUInt();
			// Pushed as a double through lua_pushnumber, which holds every UInt32 exactly,
			// including values above 2147483647.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteBytes(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			// The whole array is forwarded; there is no offset or count argument at this level.
			System.Byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
			obj.WriteBytes(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteBytes_3ByteLength(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			System.Byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
			// Same argument shape as WriteBytes; the difference lies entirely in the ByteArray
			// member called.
			obj.WriteBytes_3ByteLength(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadBytes(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			System.Byte[] o = obj.ReadBytes();
			// ToLua.Push chooses the Lua representation for the byte[] result; ReadIntBytes below
			// returns its array the same way.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteIntBytes(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			System.Byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
			// Takes a whole byte buffer like WriteBytes and forwards it to WriteIntBytes.
			obj.WriteIntBytes(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadIntBytes(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			System.Byte[] o = obj.ReadIntBytes();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteChar(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			// Char is taken from a number, so scripts pass the numeric code, e.g. 65 for 'A', not
			// a one-character string.
			var arg0 = (System.Char)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.WriteChar(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadChar(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			System.Char o = obj.ReadChar();
			// Returned as its numeric code, matching how WriteChar accepts it; 'A' comes back as
			// 65.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteDouble(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			// The Lua number is already a double, so the value passes through without conversion
			// loss.
			var arg0 = (System.Double)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.WriteDouble(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadDouble(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			System.Double o = obj.ReadDouble();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteFloat(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			// Narrowed to Single, so 0.1 is stored as the nearest float and reads back through
			// ReadFloat as about 0.100000001 rather than 0.1.
			var arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.WriteFloat(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadFloat(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			System.Single o = obj.ReadFloat();
			// The float is widened to a double for Lua, which keeps its value exactly.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteShort(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			// Cast to Int16, whose range is -32768 to 32767.
			var arg0 = (System.Int16)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.WriteShort(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadShort(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			System.Int16 o = obj.ReadShort();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadLong(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			System.Int64 o = obj.ReadLong();
			// 64-bit values use tolua's int64 push instead of a Lua number, because a double
			// cannot hold every Int64 exactly; 9007199254740993 (2^53 + 1) would be rounded as a
			// double.
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteLong(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			// tolua_checkint64 reads slot 2 in the int64 form that ReadLong pushes, so no value
			// passes through a double on the way in.
			var arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.WriteLong(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteUShort(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			// Cast to UInt16, whose range is 0 to 65535.
			var arg0 = (System.UInt16)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.WriteUShort(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Write3ByteLength(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			// The argument is read as an unsigned 64-bit value through tolua_checkuint64, not as a
			// plain number like the other integer writers.
			var arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			obj.Write3ByteLength(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadUShort(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			System.UInt16 o = obj.ReadUShort();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteString(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			// CheckString converts the Lua value in slot 2 to a C# string before
			// ByteArray.WriteString receives it.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.WriteString(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteLongString(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			// Same argument handling as WriteString; only the ByteArray member called differs.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.WriteLongString(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadString(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			System.String o = obj.ReadString();
			// lua_pushstring hands the C# string back to Lua as a Lua string.
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadLongString(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			System.String o = obj.ReadLongString();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DumpToString(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ByteArray obj = (ByteArray)LuaInterface.ToLua.CheckObject<ByteArray>(L, 1);
			// The wrapper only pushes whatever text ByteArray.DumpToString builds.
			System.String o = obj.DumpToString();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Length(System.IntPtr L) {
		// o is declared outside the try so the catch can pass it to toluaL_exception together with
		// a message naming the property.
		object o = null;

		try {
			// ToObject is used rather than CheckObject; a nil self yields null, the property
			// access below then throws, and the catch hands over o and the nil-index message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ByteArray obj = (ByteArray)o;
			var ret = obj.Length;
			// Length is pushed as a Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Length on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Position(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ByteArray obj = (ByteArray)o;
			// Same pattern as get_Length; set_Position below provides the matching setter.
			var ret = obj.Position;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Position on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Capacity(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ByteArray obj = (ByteArray)o;
			// Capacity has no setter registered, so Lua can only read it.
			var ret = obj.Capacity;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Bytes(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ByteArray obj = (ByteArray)o;
			var ret = obj.Bytes;
			// ToLua.Push decides how the byte[] is represented on the Lua side, as for ReadBytes.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Bytes on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Position(System.IntPtr L) {
		object o = null;

		try {
			// In a property assignment slot 1 holds the object and slot 2 the new value.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ByteArray obj = (ByteArray)o;
			// Cast to Int32, so setting Position to 3.5 stores 3; any range check belongs to the
			// ByteArray setter.
			var arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Position = arg0;
			// An assignment produces no Lua results.
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Position on a nil value");
		}
	}
}
