/*
 * Exposes UI_X6.DrawNode's drawing calls to Lua under the UI_X6.Widget base: Start, two shape
 * calls that each take two points and a colour, and Clear, all forwarded unchanged to the node.
 * Each call checks its exact argument count, receiver included, and converts every argument before
 * calling. A conversion failure therefore leaves the node untouched.
 */
using System;
using LuaInterface;

public class UI_X6_DrawNodeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UI_X6.DrawNode), typeof(UI_X6.Widget), "DrawNode");
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("DrawSolidRect", new LuaCSFunction(DrawSolidRect));
		L.RegFunction("DrawLine", new LuaCSFunction(DrawLine));
		L.RegFunction("Clear", new LuaCSFunction(Clear));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// A dot call such as node.Start() with no self fails this count check, and a receiver
			// of another type fails CheckObject<DrawNode> below.
			ToLua.CheckArgsCount(L, 1);
			UI_X6.DrawNode obj = (UI_X6.DrawNode)ToLua.CheckObject<UI_X6.DrawNode>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawSolidRect(IntPtr L)
	{
		try
		{
			// Four slots are expected: the node, two Vector2 points and a Color, so
			// node:DrawSolidRect(Vector2(0,0), Vector2(10,5), Color.red) passes the node as slot
			// 1.
			ToLua.CheckArgsCount(L, 4);
			UI_X6.DrawNode obj = (UI_X6.DrawNode)ToLua.CheckObject<UI_X6.DrawNode>(L, 1);
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
			UnityEngine.Color arg2 = ToLua.ToColor(L, 4);
			obj.DrawSolidRect(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawLine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UI_X6.DrawNode obj = (UI_X6.DrawNode)ToLua.CheckObject<UI_X6.DrawNode>(L, 1);
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
			UnityEngine.Color arg2 = ToLua.ToColor(L, 4);
			// Arguments are passed in stack order, so slots 2 and 3 become the first and second
			// points.
			obj.DrawLine(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UI_X6.DrawNode obj = (UI_X6.DrawNode)ToLua.CheckObject<UI_X6.DrawNode>(L, 1);
			obj.Clear();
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
