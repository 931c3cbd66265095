/// <summary>
/// Exposes EditorBehaviourBase to Lua: Register binds Freeze, equality and tostring to the class,
/// registered as a MonoBehaviour subclass; each callback validates its stack arguments and turns
/// exceptions into Lua errors.
/// </summary>
public class EditorBehaviourBaseWrap {
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(EditorBehaviourBase), typeof(UnityEngine.MonoBehaviour), "EditorBehaviourBase");
		L.RegFunction("Freeze", Freeze);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Freeze(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			EditorBehaviourBase obj = (EditorBehaviourBase)LuaInterface.ToLua.CheckObject<EditorBehaviourBase>(L, 1);
			obj.Freeze();
			// Zero tells Lua that no return values were pushed.
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject rather than CheckObject lets either operand be nil or any Unity object, so
			// Unity's == also treats destroyed objects as equal to nil.
			UnityEngine.Object obj1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = obj1==obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// One return value: the boolean just pushed.
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
