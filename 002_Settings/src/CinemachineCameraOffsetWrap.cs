using System;
using LuaInterface;

public class CinemachineCameraOffsetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CinemachineCameraOffset), typeof(System.Object), "CinemachineCameraOffset");
		L.RegFunction("New", new LuaCSFunction(_CreateCinemachineCameraOffset));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCinemachineCameraOffset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			CinemachineCameraOffset obj = new CinemachineCameraOffset();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
