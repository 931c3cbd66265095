/// <summary>
/// Exposes the Cinemachine.CinemachineCore.Stage enum to Lua as constants Body, Aim, Noise and
/// Finalize, plus IntToEnum to turn a number into a Stage. Register also installs CheckType and
/// Push into the generic TypeTraits and StackTraits hooks, so generic stack code can check and push
/// Stage values. IntToEnum reads with lua_tonumber, so a non-numeric argument becomes 0. The cast
/// does no range check, so any integer yields a Stage, named or not.
/// </summary>
public class Cinemachine_CinemachineCore_StageWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(Cinemachine.CinemachineCore.Stage), "Stage");
		L.RegVar("Body", get_Body, null);
		L.RegVar("Aim", get_Aim, null);
		L.RegVar("Noise", get_Noise, null);
		L.RegVar("Finalize", get_Finalize, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<Cinemachine.CinemachineCore.Stage>.Check = CheckType;
		LuaInterface.StackTraits<Cinemachine.CinemachineCore.Stage>.Push = Push;
	}

	static void Push(System.IntPtr L, Cinemachine.CinemachineCore.Stage arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(Cinemachine.CinemachineCore.Stage), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Body(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Cinemachine.CinemachineCore.Stage.Body);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Aim(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Cinemachine.CinemachineCore.Stage.Aim);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Noise(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Cinemachine.CinemachineCore.Stage.Noise);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Finalize(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Cinemachine.CinemachineCore.Stage.Finalize);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		Cinemachine.CinemachineCore.Stage o = (Cinemachine.CinemachineCore.Stage)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
