/*
 * Exposes SortingCriteria to Lua as an enum table of ten named constants, each served by a getter
 * that pushes one value, plus IntToEnum for turning a Lua number into the enum. After the table
 * closes, Register installs the enum's check and push hooks for generic marshalling.
 */
using System;
using LuaInterface;

public class UnityEngine_Rendering_SortingCriteriaWrap
{
	public static void Register(LuaState L)
	{
		// Only the names registered between BeginEnum and EndEnum get getters on this table; each
		// RegVar passes a null setter, so no assignment function is registered for them.
		L.BeginEnum(typeof(UnityEngine.Rendering.SortingCriteria), "SortingCriteria");
		L.RegVar("None", new LuaCSFunction(get_None), null);
		L.RegVar("SortingLayer", new LuaCSFunction(get_SortingLayer), null);
		L.RegVar("RenderQueue", new LuaCSFunction(get_RenderQueue), null);
		L.RegVar("BackToFront", new LuaCSFunction(get_BackToFront), null);
		L.RegVar("QuantizedFrontToBack", new LuaCSFunction(get_QuantizedFrontToBack), null);
		L.RegVar("OptimizeStateChanges", new LuaCSFunction(get_OptimizeStateChanges), null);
		L.RegVar("CommonTransparent", new LuaCSFunction(get_CommonTransparent), null);
		L.RegVar("CanvasOrder", new LuaCSFunction(get_CanvasOrder), null);
		L.RegVar("CommonOpaque", new LuaCSFunction(get_CommonOpaque), null);
		L.RegVar("RendererPriority", new LuaCSFunction(get_RendererPriority), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// Set after EndEnum and only when Register runs; generic TypeTraits and StackTraits code
		// uses these for SortingCriteria afterwards.
		TypeTraits<UnityEngine.Rendering.SortingCriteria>.Check = CheckType;
		StackTraits<UnityEngine.Rendering.SortingCriteria>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.Rendering.SortingCriteria arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.Rendering.SortingCriteria), L, pos);
	}

	/// <summary>
	/// Each getter ignores any arguments, pushes its constant and returns 1 as the result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.SortingCriteria.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SortingLayer(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.SortingCriteria.SortingLayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RenderQueue(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.SortingCriteria.RenderQueue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BackToFront(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.SortingCriteria.BackToFront);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_QuantizedFrontToBack(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.SortingCriteria.QuantizedFrontToBack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OptimizeStateChanges(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.SortingCriteria.OptimizeStateChanges);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CommonTransparent(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.SortingCriteria.CommonTransparent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CanvasOrder(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.SortingCriteria.CanvasOrder);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CommonOpaque(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.SortingCriteria.CommonOpaque);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RendererPriority(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.SortingCriteria.RendererPriority);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The first argument is read as a number and cast to int, truncating 5.8 to 5; the enum
		// cast does not check membership, so values with no single named member pass straight
		// through.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.Rendering.SortingCriteria o = (UnityEngine.Rendering.SortingCriteria)arg0;
		// Pushed through ToLua.Push like the getters' constants, so Lua receives the same kind of
		// value either way.
		ToLua.Push(L, o);
		return 1;
	}
}
