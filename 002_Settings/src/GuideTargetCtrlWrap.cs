/*
 * Exposes GuideTargetCtrl's SetDirty and SetDirtyCallback to Lua, along with equality and string
 * conversion. A Lua function passed to SetDirtyCallback is turned into an Action that takes a
 * MonoBehaviour.
 */
using System;
using LuaInterface;

public class GuideTargetCtrlWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GuideTargetCtrl), typeof(UnityEngine.MonoBehaviour), "GuideTargetCtrl");
		L.RegFunction("SetDirty", new LuaCSFunction(SetDirty));
		L.RegFunction("SetDirtyCallback", new LuaCSFunction(SetDirtyCallback));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDirty(IntPtr L)
	{
		try
		{
			// Only the instance may be on the stack, so Lua calls this as target:SetDirty() with
			// no further arguments.
			ToLua.CheckArgsCount(L, 1);
			GuideTargetCtrl obj = (GuideTargetCtrl)ToLua.CheckObject<GuideTargetCtrl>(L, 1);
			obj.SetDirty();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDirtyCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuideTargetCtrl obj = (GuideTargetCtrl)ToLua.CheckObject<GuideTargetCtrl>(L, 1);
			// The Lua function at index 2 is wrapped as an Action<MonoBehaviour> before it is
			// handed to the component. A non-function value raises an error first.
			System.Action<UnityEngine.MonoBehaviour> arg0 = (System.Action<UnityEngine.MonoBehaviour>)ToLua.CheckDelegate<System.Action<UnityEngine.MonoBehaviour>>(L, 2);
			obj.SetDirtyCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
