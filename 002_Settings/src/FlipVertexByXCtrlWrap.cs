/*
 * Exposes FlipVertexByXCtrl to Lua with Unity-aware equality and a defScale boolean property. Lua
 * can read and write defScale through the getter and setter callbacks bound by RegVar.
 */
using System;
using LuaInterface;

public class FlipVertexByXCtrlWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FlipVertexByXCtrl), typeof(UnityEngine.MonoBehaviour), "FlipVertexByXCtrl");
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("defScale", new LuaCSFunction(get_defScale), new LuaCSFunction(set_defScale));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == makes a destroyed object equal to nil here.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defScale(IntPtr L)
	{
		// o is declared outside the try so that the catch can report it with the nil-index
		// message. That message applies when the receiver is missing or is not this type.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FlipVertexByXCtrl obj = (FlipVertexByXCtrl)o;
			bool ret = obj.defScale;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_defScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FlipVertexByXCtrl obj = (FlipVertexByXCtrl)o;
			// luaL_checkboolean raises a Lua error unless argument 2 is a boolean, so defScale
			// stays unchanged on bad input.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.defScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defScale on a nil value");
		}
	}
}
