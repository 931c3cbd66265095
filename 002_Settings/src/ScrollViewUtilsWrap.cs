/*
 * Exposes the static layout and bounds helpers of ScrollViewUtils to Lua through tolua. Register
 * must run against the LuaState before scripts use the ScrollViewUtils table. It opens the class,
 * binds each Lua name to one of the static callbacks below, and closes the class. The wrapped
 * methods are static and take no receiver, so each callback reads its arguments from the Lua stack
 * starting at slot 1. It then calls the C# method, pushes the result and returns how many values
 * it pushed. An exception on the C# side is caught and raised in the calling script as a Lua
 * error.
 */
using System;
using LuaInterface;

public class ScrollViewUtilsWrap
{
	public static void Register(LuaState L)
	{
		// Names the Lua class ScrollViewUtils with System.Object as its base; the RegFunction
		// calls must sit between BeginClass and EndClass to land on this class.
		L.BeginClass(typeof(ScrollViewUtils), typeof(System.Object), "ScrollViewUtils");
		L.RegFunction("HorizontalLayout", new LuaCSFunction(HorizontalLayout));
		L.RegFunction("VerticalLayout", new LuaCSFunction(VerticalLayout));
		L.RegFunction("GetRectRelativeBounds", new LuaCSFunction(GetRectRelativeBounds));
		L.RegFunction("CreatePagePrefab", new LuaCSFunction(CreatePagePrefab));
		// New maps to the parameterless constructor wrapper, so Lua code calls
		// ScrollViewUtils.New() to get a C# instance.
		L.RegFunction("New", new LuaCSFunction(_CreateScrollViewUtils));
		// __tostring lets Lua's tostring print the wrapped object through the shared tolua helper.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// Overload dispatch for ScrollViewUtils.HorizontalLayout, chosen first by argument count and,
	/// for three or four arguments, by the Lua types in each slot. Two argument orders are
	/// accepted: a GameObject list first, or a Vector2 and a float first with a Transform list in
	/// slot 3. Five and six arguments reach only the GameObject-list overloads. Every successful
	/// branch pushes one Vector2 and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HorizontalLayout(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack; for example
			// HorizontalLayout(list, v, 10) gives 3.
			int count = LuaDLL.lua_gettop(L);

			// CheckTypes tests the slots from 1 onward without raising, so when this pattern fails
			// the next else-if can still try the Transform-list order with the same count.
			if (count == 3 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.GameObject>, UnityEngine.Vector2, float>(L, 1))
			{
				System.Collections.Generic.List<UnityEngine.GameObject> arg0 = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
				UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector2 o = ScrollViewUtils.HorizontalLayout(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Vector2, float, System.Collections.Generic.List<UnityEngine.Transform>>(L, 1))
			{
				// Second three-argument shape: a Vector2 in slot 1, a float in slot 2 and the
				// Transform list in slot 3.
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				System.Collections.Generic.List<UnityEngine.Transform> arg2 = (System.Collections.Generic.List<UnityEngine.Transform>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.Transform>));
				UnityEngine.Vector2 o = ScrollViewUtils.HorizontalLayout(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.GameObject>, UnityEngine.Vector2, float, System.Collections.Generic.List<float>>(L, 1))
			{
				// Four-argument shape: the three-argument GameObject form plus a float list in
				// slot 4.
				System.Collections.Generic.List<UnityEngine.GameObject> arg0 = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
				UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				System.Collections.Generic.List<float> arg3 = (System.Collections.Generic.List<float>)ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.List<float>));
				UnityEngine.Vector2 o = ScrollViewUtils.HorizontalLayout(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Vector2, float, System.Collections.Generic.List<UnityEngine.Transform>, System.Collections.Generic.List<float>>(L, 1))
			{
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				System.Collections.Generic.List<UnityEngine.Transform> arg2 = (System.Collections.Generic.List<UnityEngine.Transform>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.Transform>));
				System.Collections.Generic.List<float> arg3 = (System.Collections.Generic.List<float>)ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.List<float>));
				UnityEngine.Vector2 o = ScrollViewUtils.HorizontalLayout(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				// With five arguments no type test runs, so there is only one five-argument shape;
				// CheckObject and the check calls raise on a wrong type instead of falling through
				// to another branch.
				System.Collections.Generic.List<UnityEngine.GameObject> arg0 = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
				UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				System.Collections.Generic.List<float> arg3 = (System.Collections.Generic.List<float>)ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.List<float>));
				// luaL_checkboolean requires a boolean in slot 5.
				bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
				UnityEngine.Vector2 o = ScrollViewUtils.HorizontalLayout(arg0, arg1, arg2, arg3, arg4);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				System.Collections.Generic.List<UnityEngine.GameObject> arg0 = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
				UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				System.Collections.Generic.List<float> arg3 = (System.Collections.Generic.List<float>)ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.List<float>));
				bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
				// Slot 6 is read as a Vector3 and passed as the last parameter.
				UnityEngine.Vector3 arg5 = ToLua.ToVector3(L, 6);
				UnityEngine.Vector2 o = ScrollViewUtils.HorizontalLayout(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Any other count, or a three- or four-argument call that matches neither pattern,
				// ends here and raises a Lua error that names the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ScrollViewUtils.HorizontalLayout");
			}
		}
		catch (Exception e)
		{
			// Turns a C# exception from argument reading or from the layout call into a Lua error
			// for the caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same dispatch as HorizontalLayout, slot for slot, but it forwards to
	/// ScrollViewUtils.VerticalLayout. If either C# overload set changes, the two wrappers have to
	/// change together.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int VerticalLayout(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.GameObject>, UnityEngine.Vector2, float>(L, 1))
			{
				System.Collections.Generic.List<UnityEngine.GameObject> arg0 = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
				UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector2 o = ScrollViewUtils.VerticalLayout(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Vector2, float, System.Collections.Generic.List<UnityEngine.Transform>>(L, 1))
			{
				// Transform-list order: the Vector2 and the float come first and the list sits in
				// slot 3.
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				System.Collections.Generic.List<UnityEngine.Transform> arg2 = (System.Collections.Generic.List<UnityEngine.Transform>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.Transform>));
				UnityEngine.Vector2 o = ScrollViewUtils.VerticalLayout(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.GameObject>, UnityEngine.Vector2, float, System.Collections.Generic.List<float>>(L, 1))
			{
				System.Collections.Generic.List<UnityEngine.GameObject> arg0 = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
				UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				System.Collections.Generic.List<float> arg3 = (System.Collections.Generic.List<float>)ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.List<float>));
				UnityEngine.Vector2 o = ScrollViewUtils.VerticalLayout(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Vector2, float, System.Collections.Generic.List<UnityEngine.Transform>, System.Collections.Generic.List<float>>(L, 1))
			{
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				System.Collections.Generic.List<UnityEngine.Transform> arg2 = (System.Collections.Generic.List<UnityEngine.Transform>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.Transform>));
				System.Collections.Generic.List<float> arg3 = (System.Collections.Generic.List<float>)ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.List<float>));
				UnityEngine.Vector2 o = ScrollViewUtils.VerticalLayout(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				System.Collections.Generic.List<UnityEngine.GameObject> arg0 = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
				UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				System.Collections.Generic.List<float> arg3 = (System.Collections.Generic.List<float>)ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.List<float>));
				bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
				UnityEngine.Vector2 o = ScrollViewUtils.VerticalLayout(arg0, arg1, arg2, arg3, arg4);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				// Six arguments: the five-argument form plus a Vector3 in slot 6.
				System.Collections.Generic.List<UnityEngine.GameObject> arg0 = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
				UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				System.Collections.Generic.List<float> arg3 = (System.Collections.Generic.List<float>)ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.List<float>));
				bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
				UnityEngine.Vector3 arg5 = ToLua.ToVector3(L, 6);
				UnityEngine.Vector2 o = ScrollViewUtils.VerticalLayout(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ScrollViewUtils.VerticalLayout");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly two Transforms; CheckArgsCount raises on any other count before anything is
	/// read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRectRelativeBounds(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			UnityEngine.Bounds o = ScrollViewUtils.GetRectRelativeBounds(arg0, arg1);
			// Bounds is a struct, so it is pushed as a value with PushValue rather than as an
			// object reference.
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatePagePrefab(IntPtr L)
	{
		try
		{
			// Exactly one argument, which must be a RectTransform.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject<UnityEngine.RectTransform>(L, 1);
			UnityEngine.GameObject o = ScrollViewUtils.CreatePagePrefab(arg0);
			// The GameObject returned by CreatePagePrefab is pushed to Lua as the single result.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateScrollViewUtils(IntPtr L)
	{
		try
		{
			// Zero arguments only, so ScrollViewUtils.New(x) raises a Lua error.
			ToLua.CheckArgsCount(L, 0);
			ScrollViewUtils obj = new ScrollViewUtils();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
