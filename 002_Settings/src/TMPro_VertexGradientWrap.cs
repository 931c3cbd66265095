/*
 * Exposes the TMPro.VertexGradient struct to Lua as the class VertexGradient, with a New
 * constructor, a tostring handler and four read-write corner colors. Each callback reads its
 * arguments from the Lua stack at L and returns how many results it pushed. VertexGradient is a
 * value type, so the getters read from an unboxed copy and the setters must write their changed
 * copy back into the Lua slot it came from. Failures become Lua errors instead of escaping as .NET
 * exceptions.
 */
using System;
using LuaInterface;

public class TMPro_VertexGradientWrap
{
	public static void Register(LuaState L)
	{
		// Passing a null base type registers the class with no parent type.
		L.BeginClass(typeof(TMPro.VertexGradient), (Type)null, "VertexGradient");
		L.RegFunction("New", _CreateTMPro_VertexGradient);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each corner gets both a getter and a setter, so Lua can read and assign it like a plain
		// field.
		L.RegVar("topLeft", get_topLeft, set_topLeft);
		L.RegVar("topRight", get_topRight, set_topRight);
		L.RegVar("bottomLeft", get_bottomLeft, set_bottomLeft);
		L.RegVar("bottomRight", get_bottomRight, set_bottomRight);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTMPro_VertexGradient(IntPtr L)
	{
		try
		{
			// Dispatch is by argument count alone: one color goes to the single-color constructor,
			// four colors map in order to topLeft, topRight, bottomLeft and bottomRight, and zero
			// arguments yield the default struct.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.Color color = ToLua.ToColor(L, 1);
				TMPro.VertexGradient obj = new TMPro.VertexGradient(color);
				ToLua.PushValue(L, obj);
				return 1;
			}
			if (num == 4)
			{
				UnityEngine.Color topLeft = ToLua.ToColor(L, 1);
				UnityEngine.Color topRight = ToLua.ToColor(L, 2);
				UnityEngine.Color bottomLeft = ToLua.ToColor(L, 3);
				UnityEngine.Color bottomRight = ToLua.ToColor(L, 4);
				TMPro.VertexGradient obj2 = new TMPro.VertexGradient(topLeft, topRight, bottomLeft, bottomRight);
				ToLua.PushValue(L, obj2);
				return 1;
			}
			if (num == 0)
			{
				TMPro.VertexGradient obj3 = default(TMPro.VertexGradient);
				ToLua.PushValue(L, obj3);
				return 1;
			}
			// Any other count, for example two or three colors, ends in a Lua error naming this
			// constructor.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TMPro.VertexGradient.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_topLeft(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read, possibly null, to the
		// error handler with the nil-index message; every getter and setter below uses this
		// pattern.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Casting a null object to the struct throws, which sends a nil receiver into the
			// catch below.
			UnityEngine.Color topLeft = ((TMPro.VertexGradient)obj).topLeft;
			ToLua.Push(L, topLeft);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index topLeft on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_topRight(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Color topRight = ((TMPro.VertexGradient)obj).topRight;
			ToLua.Push(L, topRight);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index topRight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bottomLeft(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Color bottomLeft = ((TMPro.VertexGradient)obj).bottomLeft;
			ToLua.Push(L, bottomLeft);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bottomLeft on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bottomRight(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Color bottomRight = ((TMPro.VertexGradient)obj).bottomRight;
			ToLua.Push(L, bottomRight);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bottomRight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_topLeft(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The cast unboxes a copy, so the assignment below changes only obj2 until it is
			// stored back.
			TMPro.VertexGradient obj2 = (TMPro.VertexGradient)obj;
			UnityEngine.Color topLeft = ToLua.ToColor(L, 2);
			obj2.topLeft = topLeft;
			// Writes the changed copy back to stack slot 1; without this the new color would be
			// lost with the local copy, and the zero return means no results are pushed.
			ToLua.SetBack(L, 1, obj2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index topLeft on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_topRight(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TMPro.VertexGradient obj2 = (TMPro.VertexGradient)obj;
			UnityEngine.Color topRight = ToLua.ToColor(L, 2);
			obj2.topRight = topRight;
			ToLua.SetBack(L, 1, obj2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index topRight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bottomLeft(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TMPro.VertexGradient obj2 = (TMPro.VertexGradient)obj;
			UnityEngine.Color bottomLeft = ToLua.ToColor(L, 2);
			obj2.bottomLeft = bottomLeft;
			ToLua.SetBack(L, 1, obj2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bottomLeft on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bottomRight(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TMPro.VertexGradient obj2 = (TMPro.VertexGradient)obj;
			UnityEngine.Color bottomRight = ToLua.ToColor(L, 2);
			obj2.bottomRight = bottomRight;
			ToLua.SetBack(L, 1, obj2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bottomRight on a nil value");
		}
	}
}
