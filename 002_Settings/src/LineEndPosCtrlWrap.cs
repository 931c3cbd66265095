/*
 * Binds the LineEndPosCtrl component to Lua as a class derived from MonoBehaviour. It exposes
 * Init, UpdateEndPos, equality and string conversion, the static LINE_DIR vector, and the
 * per-instance endPosTrans and lineDirOffset fields. Method callbacks check the argument count and
 * the receiver type before calling through. Property callbacks read the instance from stack index
 * 1 and keep it in o, so that a failure is reported as indexing a nil value. Each callback returns
 * how many values it pushed.
 */
using System;
using LuaInterface;

public class LineEndPosCtrlWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LineEndPosCtrl), typeof(UnityEngine.MonoBehaviour), "LineEndPosCtrl");
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("UpdateEndPos", new LuaCSFunction(UpdateEndPos));
		// Registering __eq makes Lua's == on two components use op_Equality below instead of
		// comparing raw userdata.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("LINE_DIR", new LuaCSFunction(get_LINE_DIR), new LuaCSFunction(set_LINE_DIR));
		L.RegVar("endPosTrans", new LuaCSFunction(get_endPosTrans), new LuaCSFunction(set_endPosTrans));
		L.RegVar("lineDirOffset", new LuaCSFunction(get_lineDirOffset), new LuaCSFunction(set_lineDirOffset));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckArgsCount with 1 means Init takes only the component, which Lua passes through
			// colon syntax.
			LineEndPosCtrl obj = (LineEndPosCtrl)ToLua.CheckObject<LineEndPosCtrl>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateEndPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LineEndPosCtrl obj = (LineEndPosCtrl)ToLua.CheckObject<LineEndPosCtrl>(L, 1);
			// The target position is read as a Vector3 from index 2; the component sits at index
			// 1.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.UpdateEndPos(arg0);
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
			// This is UnityEngine.Object's == operator, which also treats a destroyed object as
			// equal to null, so a destroyed component compared with nil gives true.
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
	static int get_LINE_DIR(IntPtr L)
	{
		try
		{
			ToLua.Push(L, LineEndPosCtrl.LINE_DIR);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LINE_DIR(IntPtr L)
	{
		try
		{
			// LINE_DIR is static, so the value sits at index 2 and the assignment changes it for
			// every LineEndPosCtrl.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			LineEndPosCtrl.LINE_DIR = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_endPosTrans(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass it to toluaL_exception together
		// with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LineEndPosCtrl obj = (LineEndPosCtrl)o;
			UnityEngine.Transform ret = obj.endPosTrans;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endPosTrans on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_endPosTrans(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LineEndPosCtrl obj = (LineEndPosCtrl)o;
			// The new value must be a Transform; any other type raises a Lua error through the
			// catch.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.endPosTrans = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endPosTrans on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lineDirOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LineEndPosCtrl obj = (LineEndPosCtrl)o;
			float ret = obj.lineDirOffset;
			// The float field is widened to a Lua number, which is a double.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lineDirOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lineDirOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LineEndPosCtrl obj = (LineEndPosCtrl)o;
			// luaL_checknumber raises a Lua error for a non-number. The double is then narrowed to
			// float, so a Lua value such as 0.1 is stored as the nearest float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.lineDirOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lineDirOffset on a nil value");
		}
	}
}
