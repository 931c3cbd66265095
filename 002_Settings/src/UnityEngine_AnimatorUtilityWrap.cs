/// <summary>
/// Exposes UnityEngine.AnimatorUtility to Lua under the name AnimatorUtility. It binds the two
/// static transform-hierarchy methods, a New that takes no arguments, and __tostring. Each callback
/// checks its argument count, converts the Lua values, forwards them to Unity and pushes no
/// results.
/// </summary>
public class UnityEngine_AnimatorUtilityWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimatorUtility), typeof(System.Object), "AnimatorUtility");
		L.RegFunction("OptimizeTransformHierarchy", OptimizeTransformHierarchy);
		L.RegFunction("DeoptimizeTransformHierarchy", DeoptimizeTransformHierarchy);
		L.RegFunction("New", _CreateUnityEngine_AnimatorUtility);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_AnimatorUtility(System.IntPtr L)
	{
		try
		{
			// This is the same zero-argument rule as the other wrappers' New: any argument at all
			// makes the call fail through luaL_throw.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.AnimatorUtility obj = new UnityEngine.AnimatorUtility();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.AnimatorUtility.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OptimizeTransformHierarchy(System.IntPtr L)
	{
		try
		{
			// Exactly two arguments are required. The first must convert to a GameObject and the
			// second to a string array.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			// The Lua value at index 2 is turned into a string[] before the call.
			string[] arg1 = LuaInterface.ToLua.CheckStringArray(L, 2);
			UnityEngine.AnimatorUtility.OptimizeTransformHierarchy(arg0, arg1);
			// The Unity call returns nothing, so no values are pushed back.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DeoptimizeTransformHierarchy(System.IntPtr L)
	{
		try
		{
			// Only the GameObject is taken, checked at index 1.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			UnityEngine.AnimatorUtility.DeoptimizeTransformHierarchy(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
