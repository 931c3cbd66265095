/// <summary>
/// Exposes LuaLongPressEventDelegate to Lua through ToLua. Register declares the class with
/// LongPressListener as its base and binds two static functions plus equality and tostring. Each
/// callback checks its stack arguments, calls the C# member, pushes any result and turns exceptions
/// into Lua errors through toluaL_exception.
/// </summary>
public class LuaLongPressEventDelegateWrap
{
	/// <summary>
	/// The registrations must stay between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaLongPressEventDelegate), typeof(LongPressListener), "LuaLongPressEventDelegate");
		L.RegFunction("Get", new LuaInterface.LuaCSFunction(LuaLongPressEventDelegateWrap.Get));
		L.RegFunction("Create", new LuaInterface.LuaCSFunction(LuaLongPressEventDelegateWrap.Create));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(LuaLongPressEventDelegateWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// Takes one GameObject and pushes the LuaTable returned by LuaLongPressEventDelegate.Get; a
	/// wrong argument count throws.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Get(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject o = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			LuaInterface.LuaTable o2 = LuaLongPressEventDelegate.Get(o);
			LuaInterface.ToLua.Push(L, o2);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes a GameObject and a Lua table and pushes the created delegate as the single return
	/// value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Create(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject o = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			LuaInterface.LuaTable o2 = LuaInterface.ToLua.CheckLuaTable(L, 2);
			LuaLongPressEventDelegate o3 = LuaLongPressEventDelegate.Create(o, o2);
			LuaInterface.ToLua.Push(L, o3);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// UnityEngine.Object's == overload treats a destroyed object as equal to null; a
			// non-Object argument makes the cast throw.
			bool o = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
