/*
 * Lets Lua fetch the MeshRenderer of an ArrowMeshCtrl component and pass geometry parameters to
 * its UpdateMesh. Each callback validates the stack, unpacks the values into C# types and calls
 * the instance method on the component in slot 1. An exception becomes a Lua error.
 */
using System;
using LuaInterface;

public class ArrowMeshCtrlWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ArrowMeshCtrl), typeof(UnityEngine.MonoBehaviour), "ArrowMeshCtrl");
		L.RegFunction("GetRenderer", new LuaCSFunction(GetRenderer));
		L.RegFunction("UpdateMesh", new LuaCSFunction(UpdateMesh));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRenderer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArrowMeshCtrl obj = (ArrowMeshCtrl)ToLua.CheckObject<ArrowMeshCtrl>(L, 1);
			UnityEngine.MeshRenderer o = obj.GetRenderer();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateMesh(IntPtr L)
	{
		try
		{
			// Nine slots are required: the receiver plus eight arguments in declared order.
			ToLua.CheckArgsCount(L, 9);
			ArrowMeshCtrl obj = (ArrowMeshCtrl)ToLua.CheckObject<ArrowMeshCtrl>(L, 1);
			// The two vectors in slots 2 and 3 are read through ToVector2 rather than the number
			// checks used for the scalars.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
			// Slot 7 holds the only integer parameter, and the cast truncates, so 4.9 arrives as
			// 4.
			int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
			float arg6 = (float)LuaDLL.luaL_checknumber(L, 8);
			float arg7 = (float)LuaDLL.luaL_checknumber(L, 9);
			obj.UpdateMesh(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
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
			// Under Unity equality, a destroyed component and nil compare equal.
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
