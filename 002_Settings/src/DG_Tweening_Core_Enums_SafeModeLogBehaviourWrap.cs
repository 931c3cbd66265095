/// <summary>
/// Exposes the SafeModeLogBehaviour enum to Lua through ToLua. Register builds an enum table with
/// four read-only fields and IntToEnum, then stores CheckType and Push in the generic trait slots
/// so marshalling code can check and push this type. Each callback returns the number of values it
/// left on the Lua stack.
/// </summary>
public class DG_Tweening_Core_Enums_SafeModeLogBehaviourWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(DG.Tweening.Core.Enums.SafeModeLogBehaviour), "SafeModeLogBehaviour");
		// Passing null as the setter makes the field read-only from Lua.
		L.RegVar("None", get_None, null);
		L.RegVar("Normal", get_Normal, null);
		L.RegVar("Warning", get_Warning, null);
		L.RegVar("Error", get_Error, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These static slots are consulted by generic marshalling code for this enum type.
		LuaInterface.TypeTraits<DG.Tweening.Core.Enums.SafeModeLogBehaviour>.Check = CheckType;
		LuaInterface.StackTraits<DG.Tweening.Core.Enums.SafeModeLogBehaviour>.Push = Push;
	}

	static void Push(System.IntPtr L, DG.Tweening.Core.Enums.SafeModeLogBehaviour arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(DG.Tweening.Core.Enums.SafeModeLogBehaviour), L, pos);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_None(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, DG.Tweening.Core.Enums.SafeModeLogBehaviour.None);
		// Returning 1 tells Lua that one result was pushed.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Normal(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, DG.Tweening.Core.Enums.SafeModeLogBehaviour.Normal);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Warning(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, DG.Tweening.Core.Enums.SafeModeLogBehaviour.Warning);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Error(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, DG.Tweening.Core.Enums.SafeModeLogBehaviour.Error);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Argument 1 is read as a double and truncated through int, so 2.7 becomes 2; integers
		// with no named member still yield an enum value.
		DG.Tweening.Core.Enums.SafeModeLogBehaviour arg0 = (DG.Tweening.Core.Enums.SafeModeLogBehaviour)(int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}
