/// <summary>
/// Registers the PlaneSfxCtrl component for Lua as a MonoBehaviour subclass with Unity-aware
/// equality, string conversion and a readable and writable isPlaneSfx field.
/// </summary>
public class PlaneSfxCtrlWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PlaneSfxCtrl), typeof(UnityEngine.MonoBehaviour), "PlaneSfxCtrl");
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("isPlaneSfx", get_isPlaneSfx, set_isPlaneSfx);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, which treats a destroyed object as
			// equal to null instead of comparing plain references. A value on either side that is
			// not a UnityEngine.Object makes the cast throw.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isPlaneSfx(System.IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check, so a nil self makes the field read throw and the
			// handler reports indexing a nil value.
			o = LuaInterface.ToLua.ToObject(L, 1);
			PlaneSfxCtrl obj = (PlaneSfxCtrl)o;
			bool ret = obj.isPlaneSfx;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isPlaneSfx on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_isPlaneSfx(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PlaneSfxCtrl obj = (PlaneSfxCtrl)o;
			// The boolean is checked before the assignment, so a bad argument leaves isPlaneSfx
			// unchanged.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isPlaneSfx = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isPlaneSfx on a nil value");
		}
	}
}
