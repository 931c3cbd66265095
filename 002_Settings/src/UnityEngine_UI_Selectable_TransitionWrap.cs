/*
 * Exposes Selectable.Transition to Lua as an enum table named Transition: four fields, one per
 * member, each registered with a getter that pushes its value and no setter, and IntToEnum to turn
 * a number into the enum. Register closes the table first and then installs CheckType and Push as
 * this enum's TypeTraits and StackTraits hooks, which generic marshalling calls when it meets a
 * Transition.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_Selectable_TransitionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.Selectable.Transition), "Transition");
		L.RegVar("None", new LuaCSFunction(get_None), null);
		L.RegVar("ColorTint", new LuaCSFunction(get_ColorTint), null);
		L.RegVar("SpriteSwap", new LuaCSFunction(get_SpriteSwap), null);
		L.RegVar("Animation", new LuaCSFunction(get_Animation), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		TypeTraits<UnityEngine.UI.Selectable.Transition>.Check = CheckType;
		StackTraits<UnityEngine.UI.Selectable.Transition>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.UI.Selectable.Transition arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.UI.Selectable.Transition), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.Selectable.Transition.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ColorTint(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.Selectable.Transition.ColorTint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SpriteSwap(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.Selectable.Transition.SpriteSwap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Animation(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.Selectable.Transition.Animation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The cast drops any fraction, so 3.9 gives 3, and the result is pushed without being
		// checked against the four members.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.UI.Selectable.Transition o = (UnityEngine.UI.Selectable.Transition)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
