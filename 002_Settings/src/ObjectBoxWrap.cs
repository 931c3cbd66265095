/// <summary>
/// Registers the static helpers and the Unbox method of ObjectBox for Lua, so scripts can wrap Lua
/// numbers, arrays and argument lists into C# objects and read them back. Each callback requires
/// exactly one argument and converts it from the Lua stack to the C# type its helper takes. It then
/// calls the helper and pushes the single returned object back. Exceptions are turned into Lua
/// errors.
/// </summary>
public class ObjectBoxWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// ObjectBox is registered with object as its base, and no New is registered, so Lua cannot
		// construct one through this class table.
		L.BeginClass(typeof(ObjectBox), typeof(object), "ObjectBox");
		L.RegFunction("WrapArgs", WrapArgs);
		L.RegFunction("Unbox", Unbox);
		L.RegFunction("BoxObjectArr", BoxObjectArr);
		L.RegFunction("BoxIntArr", BoxIntArr);
		L.RegFunction("BoxStringArr", BoxStringArr);
		L.RegFunction("BoxFloatArr", BoxFloatArr);
		L.RegFunction("BoxDoubleArr", BoxDoubleArr);
		L.RegFunction("BoxInt", BoxInt);
		L.RegFunction("BoxFloat", BoxFloat);
		L.RegFunction("BoxDouble", BoxDouble);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WrapArgs(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObjectArray turns the value in slot 1 into object[] and raises an error for
			// unsuitable types. The object[] that WrapArgs returns is pushed back as an array.
			System.Object[] arg0 = LuaInterface.ToLua.CheckObjectArray(L, 1);
			System.Object[] o = ObjectBox.WrapArgs(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Unbox(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Unbox is an instance method, so slot 1 is the box itself and Lua calls box:Unbox().
			// The generic Push chooses a Lua representation from the result's runtime type.
			ObjectBox obj = (ObjectBox)LuaInterface.ToLua.CheckObject<ObjectBox>(L, 1);
			System.Object o = obj.Unbox();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int BoxObjectArr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Object[] arg0 = LuaInterface.ToLua.CheckObjectArray(L, 1);
			System.Object o = ObjectBox.BoxObjectArr(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int BoxIntArr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckNumberArray<int> converts each element of the Lua array to int. The float and
			// double array callbacks differ from this one only in element type.
			int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 1);
			System.Object o = ObjectBox.BoxIntArr(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int BoxStringArr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 1);
			System.Object o = ObjectBox.BoxStringArr(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int BoxFloatArr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			float[] arg0 = LuaInterface.ToLua.CheckNumberArray<float>(L, 1);
			System.Object o = ObjectBox.BoxFloatArr(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int BoxDoubleArr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			double[] arg0 = LuaInterface.ToLua.CheckNumberArray<double>(L, 1);
			System.Object o = ObjectBox.BoxDoubleArr(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int BoxInt(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber returns a double and the cast truncates toward zero, so BoxInt(2.9)
			// boxes 2 and BoxInt(-2.9) boxes -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.Object o = ObjectBox.BoxInt(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int BoxFloat(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Narrowing to float drops precision, so BoxFloat(0.1) boxes the nearest float, which
			// differs from the double 0.1.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.Object o = ObjectBox.BoxFloat(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int BoxDouble(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The value already comes back as a double, so the cast changes nothing and BoxDouble
			// keeps the exact number.
			double arg0 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.Object o = ObjectBox.BoxDouble(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
