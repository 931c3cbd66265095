/// <summary>
/// Exposes SyncUICanvasProps to Lua as a MonoBehaviour subtype. Register binds each Lua-visible
/// name to a static callback. Each callback reads its arguments off the Lua stack, forwards them to
/// the C# member and returns how many results it pushed. Any exception is turned into a Lua error
/// instead of escaping into native code.
/// </summary>
public class SyncUICanvasPropsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(SyncUICanvasProps), typeof(UnityEngine.MonoBehaviour), "SyncUICanvasProps");
		L.RegFunction("SetExtraScale", new LuaInterface.LuaCSFunction(SetExtraScale));
		// Lua == on two of these objects runs op_Equality, so the comparison goes through
		// UnityEngine.Object's own == operator.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}


	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetExtraScale(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SyncUICanvasProps obj = (SyncUICanvasProps)LuaInterface.ToLua.CheckObject<SyncUICanvasProps>(L, 1);
			// Slot 1 is the component, filled by a colon call, and slot 2 is the scale; a value
			// that cannot be converted to a number raises a Lua argument error.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetExtraScale(arg0);
			// Returns 0 because SetExtraScale leaves no result on the stack.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

}
