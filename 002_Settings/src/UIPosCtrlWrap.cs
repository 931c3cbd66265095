/*
 * Binds the UIPosCtrl MonoBehaviour for Lua, exposing BindScenePos, BindSceneTrans and SetUIOffset
 * plus equality and string conversion. Each method wrapper requires exactly two stack arguments:
 * the UIPosCtrl instance at index 1, as a colon call supplies it, and one value at index 2. The
 * wrapper calls the C# method and returns 0 because it pushes nothing back. Exceptions are turned
 * into Lua errors by toluaL_exception.
 */
using System;
using LuaInterface;

public class UIPosCtrlWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIPosCtrl), typeof(UnityEngine.MonoBehaviour), "UIPosCtrl");
		L.RegFunction("BindScenePos", BindScenePos);
		L.RegFunction("BindSceneTrans", BindSceneTrans);
		L.RegFunction("SetUIOffset", SetUIOffset);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BindScenePos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIPosCtrl obj = (UIPosCtrl)ToLua.CheckObject<UIPosCtrl>(L, 1);
			// The position is read with ToVector3, whereas BindSceneTrans below uses CheckObject
			// to require a Transform at index 2.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.BindScenePos(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BindSceneTrans(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIPosCtrl obj = (UIPosCtrl)ToLua.CheckObject<UIPosCtrl>(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.BindSceneTrans(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUIOffset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIPosCtrl obj = (UIPosCtrl)ToLua.CheckObject<UIPosCtrl>(L, 1);
			// The offset is a two-component Vector2 read from index 2.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.SetUIOffset(arg0);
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
			// Both operands are typed as UnityEngine.Object so that Unity's == applies, which
			// treats a destroyed object as equal to null.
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
