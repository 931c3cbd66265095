/*
 * Binds UIPlaySound, registered with MonoBehaviour as its base, into Lua with equality, string
 * conversion and the trigger and soundType fields. Each getter reads its field from the object at
 * stack index 1 and pushes it, and any exception is returned as a Lua error through
 * toluaL_exception.
 */
using System;
using LuaInterface;

public partial class UIPlaySoundWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIPlaySound), typeof(UnityEngine.MonoBehaviour), "UIPlaySound");
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("trigger", get_trigger, set_trigger);
		L.RegVar("soundType", get_soundType, set_soundType);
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
			// Both operands are typed as UnityEngine.Object, so Unity's overloaded == runs and
			// treats a destroyed object as equal to null, while a non-Object argument fails the
			// cast and is reported as a Lua error.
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
	static int get_trigger(IntPtr L)
	{
		// This is declared before the try so that the catch can hand the object, still null if the
		// lookup threw, to toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIPlaySound.Trigger ret = ((UIPlaySound)o).trigger;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index trigger on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_soundType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// soundType is an int on the C# side and is pushed as a Lua integer rather than a
			// float.
			int ret = ((UIPlaySound)o).soundType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soundType on a nil value");
		}
	}
}
