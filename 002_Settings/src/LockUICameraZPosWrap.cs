/*
 * Exposes the LockUICameraZPos component to Lua with one method, UpdateZPos, plus equality and
 * tostring metamethods.
 */
using System;
using LuaInterface;

public class LockUICameraZPosWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LockUICameraZPos), typeof(UnityEngine.MonoBehaviour), "LockUICameraZPos");
		L.RegFunction("UpdateZPos", new LuaCSFunction(UpdateZPos));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateZPos(IntPtr L)
	{
		try
		{
			// Exactly two values are expected: the component at index 1 and a boolean flag at
			// index 2.
			ToLua.CheckArgsCount(L, 2);
			LockUICameraZPos obj = (LockUICameraZPos)ToLua.CheckObject<LockUICameraZPos>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.UpdateZPos(arg0);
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
			// Unity's Object equality is used, so a destroyed component compares equal to nil.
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
