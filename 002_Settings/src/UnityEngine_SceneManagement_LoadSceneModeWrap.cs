/// <summary>
/// Exposes Unity's LoadSceneMode enum to Lua: Register builds a LoadSceneMode table whose Single
/// and Additive fields are getter callbacks that push the enum value, adds IntToEnum for converting
/// numbers, then installs CheckType and Push so typed ToLua code can check and push the enum.
/// </summary>
public class UnityEngine_SceneManagement_LoadSceneModeWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginEnum(typeof(UnityEngine.SceneManagement.LoadSceneMode), "LoadSceneMode");
        L.RegVar("Single", new LuaInterface.LuaCSFunction(get_Single), null);
        L.RegVar("Additive", new LuaInterface.LuaCSFunction(get_Additive), null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        LuaInterface.TypeTraits<UnityEngine.SceneManagement.LoadSceneMode>.Check = CheckType;
        LuaInterface.StackTraits<UnityEngine.SceneManagement.LoadSceneMode>.Push = Push;
    }

    static void Push(System.IntPtr L, UnityEngine.SceneManagement.LoadSceneMode arg)
    {
        LuaInterface.ToLua.Push(L, arg);
    }

    static bool CheckType(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.SceneManagement.LoadSceneMode), L, pos);
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Single(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.SceneManagement.LoadSceneMode.Single);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Additive(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.SceneManagement.LoadSceneMode.Additive);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int IntToEnum(System.IntPtr L)
    {
        // Truncates the first argument to an int, so 1.0 and 1.8 both give 1, which is Additive in
        // Unity's numbering; 0 and a non-numeric argument both give Single.
        int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
        UnityEngine.SceneManagement.LoadSceneMode o = (UnityEngine.SceneManagement.LoadSceneMode)arg0;
        LuaInterface.ToLua.Push(L, o);
        return 1;
    }
}
