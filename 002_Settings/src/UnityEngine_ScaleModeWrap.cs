/// <summary>
/// Exposes Unity's ScaleMode enum to Lua in the same shape as the other enum wrappers: Register
/// builds a ScaleMode table with read-only getters for StretchToFill, ScaleAndCrop and ScaleToFit,
/// adds IntToEnum, then installs CheckType and Push as the enum's type hooks for generic ToLua
/// code.
/// </summary>
public class UnityEngine_ScaleModeWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginEnum(typeof(UnityEngine.ScaleMode), "ScaleMode");
        L.RegVar("StretchToFill", new LuaInterface.LuaCSFunction(get_StretchToFill), null);
        L.RegVar("ScaleAndCrop", new LuaInterface.LuaCSFunction(get_ScaleAndCrop), null);
        L.RegVar("ScaleToFit", new LuaInterface.LuaCSFunction(get_ScaleToFit), null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        // The hooks are set only after EndEnum, once the table exists.
        LuaInterface.TypeTraits<UnityEngine.ScaleMode>.Check = CheckType;
        LuaInterface.StackTraits<UnityEngine.ScaleMode>.Push = Push;
    }

    static void Push(System.IntPtr L, UnityEngine.ScaleMode arg)
    {
        LuaInterface.ToLua.Push(L, arg);
    }

    static bool CheckType(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.ScaleMode), L, pos);
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_StretchToFill(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.ScaleMode.StretchToFill);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_ScaleAndCrop(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.ScaleMode.ScaleAndCrop);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_ScaleToFit(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.ScaleMode.ScaleToFit);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int IntToEnum(System.IntPtr L)
    {
        // The first argument is truncated to an int and cast with no range check; for example 2.6
        // becomes 2, which is ScaleToFit in Unity's ScaleMode numbering, while 7 yields a
        // ScaleMode with no named member.
        int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
        UnityEngine.ScaleMode o = (UnityEngine.ScaleMode)arg0;
        LuaInterface.ToLua.Push(L, o);
        return 1;
    }
}
