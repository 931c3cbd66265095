/*
 * Exposes the PrimitiveType enum to Lua: Register fills an enum table with six named constants and
 * an IntToEnum converter, closes it, then installs the check and push hooks that generic
 * marshalling code uses for this enum type.
 */
using System;
using LuaInterface;

public class UnityEngine_PrimitiveTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.PrimitiveType), "PrimitiveType");
		// Each RegVar passes a getter and a null setter, so Lua can read these names but this
		// registration supplies no way to assign them.
		L.RegVar("Sphere", new LuaCSFunction(get_Sphere), null);
		L.RegVar("Capsule", new LuaCSFunction(get_Capsule), null);
		L.RegVar("Cylinder", new LuaCSFunction(get_Cylinder), null);
		L.RegVar("Cube", new LuaCSFunction(get_Cube), null);
		L.RegVar("Plane", new LuaCSFunction(get_Plane), null);
		L.RegVar("Quad", new LuaCSFunction(get_Quad), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// Assigned after EndEnum and only when Register runs; generic checks and pushes of
		// PrimitiveType get these hooks from that call.
		TypeTraits<UnityEngine.PrimitiveType>.Check = CheckType;
		StackTraits<UnityEngine.PrimitiveType>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.PrimitiveType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.PrimitiveType), L, pos);
	}

	/// <summary>
	/// Each getter ignores its arguments, pushes one constant and returns 1, the count of values it
	/// leaves on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Sphere(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.PrimitiveType.Sphere);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capsule(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.PrimitiveType.Capsule);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Cylinder(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.PrimitiveType.Cylinder);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Cube(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.PrimitiveType.Cube);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Plane(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.PrimitiveType.Plane);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Quad(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.PrimitiveType.Quad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Reads argument 1 as a number and casts it without checking it against the named members,
		// so 2.7 becomes 2 and any int passes through.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.PrimitiveType o = (UnityEngine.PrimitiveType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
