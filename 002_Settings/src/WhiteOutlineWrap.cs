/*
 * Binds the WhiteOutline component to Lua on top of MonoBehaviour: two methods, an equality
 * metamethod, __tostring, and the color and effectDistance properties with getters and setters.
 * Method callbacks verify their arguments with CheckObject, while property accessors read slot 1
 * with ToObject and a cast, keeping the object in a local the catch block can pass on. ModifyMesh
 * picks one of two overloads from the argument types.
 */
using System;
using LuaInterface;

public class WhiteOutlineWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(WhiteOutline), typeof(UnityEngine.MonoBehaviour), "WhiteOutline");
		L.RegFunction("GetModifiedMaterial", new LuaCSFunction(GetModifiedMaterial));
		L.RegFunction("ModifyMesh", new LuaCSFunction(ModifyMesh));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("color", new LuaCSFunction(get_color), new LuaCSFunction(set_color));
		L.RegVar("effectDistance", new LuaCSFunction(get_effectDistance), new LuaCSFunction(set_effectDistance));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetModifiedMaterial(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WhiteOutline obj = (WhiteOutline)ToLua.CheckObject<WhiteOutline>(L, 1);
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
			UnityEngine.Material o = obj.GetModifiedMaterial(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ModifyMesh(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Both overloads take two arguments, so only the type of slot 2 tells them apart: a
			// Mesh goes to this branch, a VertexHelper to the next, anything else to the error.
			if (count == 2 && TypeChecker.CheckTypes<WhiteOutline, UnityEngine.Mesh>(L, 1))
			{
				WhiteOutline obj = (WhiteOutline)ToLua.CheckObject<WhiteOutline>(L, 1);
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject<UnityEngine.Mesh>(L, 2);
				obj.ModifyMesh(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<WhiteOutline, UnityEngine.UI.VertexHelper>(L, 1))
			{
				WhiteOutline obj = (WhiteOutline)ToLua.CheckObject<WhiteOutline>(L, 1);
				UnityEngine.UI.VertexHelper arg0 = (UnityEngine.UI.VertexHelper)ToLua.CheckObject<UnityEngine.UI.VertexHelper>(L, 2);
				obj.ModifyMesh(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: WhiteOutline.ModifyMesh");
			}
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
			// ToObject is used instead of CheckObject, so either side may be any
			// UnityEngine.Object, not only a WhiteOutline; a value of another C# type fails the
			// cast and goes to the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used, so a destroyed component compares equal
			// to null.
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
	static int get_color(IntPtr L)
	{
		// o is declared outside the try so the catch can hand toluaL_exception both the object it
		// read and the nil-value message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WhiteOutline obj = (WhiteOutline)o;
			UnityEngine.Color ret = obj.color;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_color(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WhiteOutline obj = (WhiteOutline)o;
			// Color is a struct, so obj.color receives a copy; later edits to the Lua value reach
			// the component only through another assignment.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.color = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effectDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WhiteOutline obj = (WhiteOutline)o;
			// ret is a copy of the struct, so the value Lua receives is detached from the
			// component; a change reaches it only through set_effectDistance.
			UnityEngine.Vector2 ret = obj.effectDistance;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_effectDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WhiteOutline obj = (WhiteOutline)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.effectDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectDistance on a nil value");
		}
	}
}
