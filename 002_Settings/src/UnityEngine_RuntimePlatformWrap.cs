/// <summary>
/// Exposes Unity's RuntimePlatform enum to Lua through the ToLua binding layer. Register opens an
/// enum table named RuntimePlatform, attaches one read-only getter per platform member plus an
/// IntToEnum converter, closes the table, and then installs this class's CheckType and Push as the
/// enum's type-check and push hooks. Each getter is a native callback that pushes one fixed enum
/// value onto the Lua stack and reports a single result, so reading RuntimePlatform.Android in Lua
/// runs a getter instead of reading a stored number. IntToEnum goes the other way, turning a Lua
/// number into the enum.
/// </summary>
public class UnityEngine_RuntimePlatformWrap
{
    /// <summary>
    /// Must run against a LuaState before Lua code reads RuntimePlatform; the RegVar and
    /// RegFunction calls sit between BeginEnum and EndEnum so they are attached to the enum table
    /// opened here.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginEnum(typeof(UnityEngine.RuntimePlatform), "RuntimePlatform");
        // Each RegVar pairs a Lua field name with a getter and passes null as the setter, so the
        // field can be read from Lua but has no write handler; every Lua name matches its C#
        // member name exactly.
        L.RegVar("OSXEditor", new LuaInterface.LuaCSFunction(get_OSXEditor), null);
        L.RegVar("OSXPlayer", new LuaInterface.LuaCSFunction(get_OSXPlayer), null);
        L.RegVar("WindowsPlayer", new LuaInterface.LuaCSFunction(get_WindowsPlayer), null);
        L.RegVar("WindowsEditor", new LuaInterface.LuaCSFunction(get_WindowsEditor), null);
        L.RegVar("IPhonePlayer", new LuaInterface.LuaCSFunction(get_IPhonePlayer), null);
        L.RegVar("Android", new LuaInterface.LuaCSFunction(get_Android), null);
        L.RegVar("LinuxPlayer", new LuaInterface.LuaCSFunction(get_LinuxPlayer), null);
        L.RegVar("LinuxEditor", new LuaInterface.LuaCSFunction(get_LinuxEditor), null);
        L.RegVar("WebGLPlayer", new LuaInterface.LuaCSFunction(get_WebGLPlayer), null);
        L.RegVar("WSAPlayerX86", new LuaInterface.LuaCSFunction(get_WSAPlayerX86), null);
        L.RegVar("WSAPlayerX64", new LuaInterface.LuaCSFunction(get_WSAPlayerX64), null);
        L.RegVar("WSAPlayerARM", new LuaInterface.LuaCSFunction(get_WSAPlayerARM), null);
        L.RegVar("PS4", new LuaInterface.LuaCSFunction(get_PS4), null);
        L.RegVar("XboxOne", new LuaInterface.LuaCSFunction(get_XboxOne), null);
        L.RegVar("tvOS", new LuaInterface.LuaCSFunction(get_tvOS), null);
        L.RegVar("Switch", new LuaInterface.LuaCSFunction(get_Switch), null);
        L.RegVar("Lumin", new LuaInterface.LuaCSFunction(get_Lumin), null);
        L.RegVar("Stadia", new LuaInterface.LuaCSFunction(get_Stadia), null);
        L.RegVar("CloudRendering", new LuaInterface.LuaCSFunction(get_CloudRendering), null);
        L.RegVar("GameCoreXboxSeries", new LuaInterface.LuaCSFunction(get_GameCoreXboxSeries), null);
        L.RegVar("GameCoreXboxOne", new LuaInterface.LuaCSFunction(get_GameCoreXboxOne), null);
        L.RegVar("PS5", new LuaInterface.LuaCSFunction(get_PS5), null);
        L.RegVar("EmbeddedLinuxArm64", new LuaInterface.LuaCSFunction(get_EmbeddedLinuxArm64), null);
        L.RegVar("EmbeddedLinuxArm32", new LuaInterface.LuaCSFunction(get_EmbeddedLinuxArm32), null);
        L.RegVar("EmbeddedLinuxX64", new LuaInterface.LuaCSFunction(get_EmbeddedLinuxX64), null);
        L.RegVar("EmbeddedLinuxX86", new LuaInterface.LuaCSFunction(get_EmbeddedLinuxX86), null);
        L.RegVar("LinuxServer", new LuaInterface.LuaCSFunction(get_LinuxServer), null);
        L.RegVar("WindowsServer", new LuaInterface.LuaCSFunction(get_WindowsServer), null);
        L.RegVar("OSXServer", new LuaInterface.LuaCSFunction(get_OSXServer), null);
        // Registered as a function rather than a field, so Lua calls it with an argument, as in
        // RuntimePlatform.IntToEnum(n), instead of reading it.
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        // These hooks are set after the table is built; they let generic ToLua code parameterised
        // on RuntimePlatform check a stack slot and push a value through the two delegates defined
        // below.
        LuaInterface.TypeTraits<UnityEngine.RuntimePlatform>.Check = CheckType;
        LuaInterface.StackTraits<UnityEngine.RuntimePlatform>.Push = Push;
    }

    /// <summary>
    /// Hook stored in StackTraits; it forwards to ToLua.Push, so typed pushes and the member
    /// getters go through the same call.
    /// </summary>
    static void Push(System.IntPtr L, UnityEngine.RuntimePlatform arg)
    {
        LuaInterface.ToLua.Push(L, arg);
    }

    /// <summary>
    /// Hook stored in TypeTraits; pos is a Lua stack index, and the answer comes from
    /// TypeChecker.CheckEnumType for the RuntimePlatform type.
    /// </summary>
    static bool CheckType(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.RuntimePlatform), L, pos);
    }

    /// <summary>
    /// The attribute marks the getter as a LuaCSFunction callback invoked from native Lua code,
    /// which ahead-of-time compiled builds need in order to call back into a static method; the
    /// same pattern repeats for every getter below.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_OSXEditor(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.OSXEditor);
        // A Lua C function returns how many values it left on the stack; 1 makes the pushed enum
        // value the sole result of the field read.
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_OSXPlayer(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.OSXPlayer);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_WindowsPlayer(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.WindowsPlayer);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_WindowsEditor(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.WindowsEditor);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_IPhonePlayer(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.IPhonePlayer);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Android(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.Android);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_LinuxPlayer(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.LinuxPlayer);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_LinuxEditor(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.LinuxEditor);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_WebGLPlayer(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.WebGLPlayer);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_WSAPlayerX86(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.WSAPlayerX86);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_WSAPlayerX64(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.WSAPlayerX64);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_WSAPlayerARM(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.WSAPlayerARM);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_PS4(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.PS4);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_XboxOne(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.XboxOne);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_tvOS(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.tvOS);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Switch(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.Switch);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Lumin(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.Lumin);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Stadia(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.Stadia);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_CloudRendering(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.CloudRendering);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_GameCoreXboxSeries(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.GameCoreXboxSeries);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_GameCoreXboxOne(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.GameCoreXboxOne);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_PS5(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.PS5);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_EmbeddedLinuxArm64(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.EmbeddedLinuxArm64);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_EmbeddedLinuxArm32(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.EmbeddedLinuxArm32);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_EmbeddedLinuxX64(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.EmbeddedLinuxX64);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_EmbeddedLinuxX86(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.EmbeddedLinuxX86);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_LinuxServer(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.LinuxServer);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_WindowsServer(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.WindowsServer);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_OSXServer(System.IntPtr L)
    {
        // Last member getter; Register names every getter explicitly, so a new platform needs both
        // a getter like this one and a matching RegVar line there.
        LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.OSXServer);
        return 1;
    }

    /// <summary>
    /// Converts a Lua number into a RuntimePlatform; it is the only callback in this class that
    /// reads an argument from the stack.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int IntToEnum(System.IntPtr L)
    {
        // Index 1 is the first argument. lua_tonumber yields a double and the C# cast to int drops
        // the fraction toward zero, so 3.9 becomes 3 and -1.5 becomes -1; a non-numeric argument
        // reads as 0 under Lua's lua_tonumber rule.
        int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
        // The enum cast does not compare the value with the declared members, so an integer with
        // no named platform still produces a RuntimePlatform holding that number.
        UnityEngine.RuntimePlatform o = (UnityEngine.RuntimePlatform)arg0;
        // Pushed the same way the member getters push, so Lua receives the same kind of value
        // either way.
        LuaInterface.ToLua.Push(L, o);
        // One result: the converted enum value.
        return 1;
    }
}
