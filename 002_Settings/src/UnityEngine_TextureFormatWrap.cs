/*
 * Exposes Unity's TextureFormat enum to Lua through the LuaInterface API. Register opens an enum
 * table on the given LuaState and binds each format name to a static getter that pushes the
 * matching enum value. It also adds an IntToEnum converter, closes the table, and then installs
 * this class's Push and CheckType into the generic TypeTraits and StackTraits slots for
 * TextureFormat. Lua code then reads values such as TextureFormat.RGBA32 through the getters.
 * Other C# bridging code that pushes or type-checks a TextureFormat through those generic slots
 * reaches the same two static methods.
 */
using LuaInterface;
using System;

/// <summary>
/// Holds no instance state; every member is static and Register is the only public entry point, so
/// the class is used only through that call.
/// </summary>
public class UnityEngine_TextureFormatWrap
{
    /// <summary>
    /// Must run on a LuaState before Lua code reads TextureFormat from it. The RegVar and
    /// RegFunction calls attach to the table that BeginEnum opened, so they have to stay between
    /// BeginEnum and EndEnum.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Ties the Lua name "TextureFormat" to the C# enum type and opens the table that the
        // following registrations fill.
        L.BeginEnum(typeof(UnityEngine.TextureFormat), "TextureFormat");
        // Each RegVar passes a getter and null for the setter, so Lua gets only a read path for
        // the name. A read calls the getter, which pushes the value at that moment rather than
        // reading a copy stored in the table.
        L.RegVar("Alpha8", new LuaCSFunction(get_Alpha8), null);
        L.RegVar("ARGB4444", new LuaCSFunction(get_ARGB4444), null);
        L.RegVar("RGB24", new LuaCSFunction(get_RGB24), null);
        L.RegVar("RGBA32", new LuaCSFunction(get_RGBA32), null);
        L.RegVar("ARGB32", new LuaCSFunction(get_ARGB32), null);
        L.RegVar("RGB565", new LuaCSFunction(get_RGB565), null);
        L.RegVar("R16", new LuaCSFunction(get_R16), null);
        L.RegVar("DXT1", new LuaCSFunction(get_DXT1), null);
        L.RegVar("DXT5", new LuaCSFunction(get_DXT5), null);
        L.RegVar("RGBA4444", new LuaCSFunction(get_RGBA4444), null);
        L.RegVar("BGRA32", new LuaCSFunction(get_BGRA32), null);
        L.RegVar("RHalf", new LuaCSFunction(get_RHalf), null);
        L.RegVar("RGHalf", new LuaCSFunction(get_RGHalf), null);
        L.RegVar("RGBAHalf", new LuaCSFunction(get_RGBAHalf), null);
        L.RegVar("RFloat", new LuaCSFunction(get_RFloat), null);
        L.RegVar("RGFloat", new LuaCSFunction(get_RGFloat), null);
        L.RegVar("RGBAFloat", new LuaCSFunction(get_RGBAFloat), null);
        L.RegVar("YUY2", new LuaCSFunction(get_YUY2), null);
        L.RegVar("RGB9e5Float", new LuaCSFunction(get_RGB9e5Float), null);
        L.RegVar("BC4", new LuaCSFunction(get_BC4), null);
        L.RegVar("BC5", new LuaCSFunction(get_BC5), null);
        L.RegVar("BC6H", new LuaCSFunction(get_BC6H), null);
        L.RegVar("BC7", new LuaCSFunction(get_BC7), null);
        L.RegVar("PVRTC_RGB2", new LuaCSFunction(get_PVRTC_RGB2), null);
        L.RegVar("PVRTC_RGBA2", new LuaCSFunction(get_PVRTC_RGBA2), null);
        L.RegVar("PVRTC_RGB4", new LuaCSFunction(get_PVRTC_RGB4), null);
        L.RegVar("PVRTC_RGBA4", new LuaCSFunction(get_PVRTC_RGBA4), null);
        L.RegVar("ETC_RGB4", new LuaCSFunction(get_ETC_RGB4), null);
        L.RegVar("EAC_R", new LuaCSFunction(get_EAC_R), null);
        L.RegVar("EAC_R_SIGNED", new LuaCSFunction(get_EAC_R_SIGNED), null);
        L.RegVar("EAC_RG", new LuaCSFunction(get_EAC_RG), null);
        L.RegVar("EAC_RG_SIGNED", new LuaCSFunction(get_EAC_RG_SIGNED), null);
        L.RegVar("ETC2_RGB", new LuaCSFunction(get_ETC2_RGB), null);
        L.RegVar("ETC2_RGBA1", new LuaCSFunction(get_ETC2_RGBA1), null);
        L.RegVar("ETC2_RGBA8", new LuaCSFunction(get_ETC2_RGBA8), null);
        L.RegVar("ASTC_4x4", new LuaCSFunction(get_ASTC_4x4), null);
        L.RegVar("ASTC_5x5", new LuaCSFunction(get_ASTC_5x5), null);
        L.RegVar("ASTC_6x6", new LuaCSFunction(get_ASTC_6x6), null);
        L.RegVar("ASTC_8x8", new LuaCSFunction(get_ASTC_8x8), null);
        L.RegVar("ASTC_10x10", new LuaCSFunction(get_ASTC_10x10), null);
        L.RegVar("ASTC_12x12", new LuaCSFunction(get_ASTC_12x12), null);
        L.RegVar("RG16", new LuaCSFunction(get_RG16), null);
        L.RegVar("R8", new LuaCSFunction(get_R8), null);
        L.RegVar("ASTC_HDR_4x4", new LuaCSFunction(get_ASTC_HDR_4x4), null);
        L.RegVar("ASTC_HDR_5x5", new LuaCSFunction(get_ASTC_HDR_5x5), null);
        L.RegVar("ASTC_HDR_6x6", new LuaCSFunction(get_ASTC_HDR_6x6), null);
        L.RegVar("ASTC_HDR_8x8", new LuaCSFunction(get_ASTC_HDR_8x8), null);
        L.RegVar("ASTC_HDR_10x10", new LuaCSFunction(get_ASTC_HDR_10x10), null);
        L.RegVar("ASTC_HDR_12x12", new LuaCSFunction(get_ASTC_HDR_12x12), null);
        L.RegVar("RG32", new LuaCSFunction(get_RG32), null);
        L.RegVar("RGB48", new LuaCSFunction(get_RGB48), null);
        L.RegVar("RGBA64", new LuaCSFunction(get_RGBA64), null);
        // Registered on the same table as the names above, so Lua calls it as
        // TextureFormat.IntToEnum(n) to turn a plain number into an enum value.
        L.RegFunction("IntToEnum", IntToEnum);
        // Ends the enum block that BeginEnum started; the two calls are used as a matched pair
        // around all the registrations.
        L.EndEnum();
        // This is a static field of the generic TypeTraits class, so it applies across the process
        // rather than to one LuaState. Registering on a second state assigns the same method
        // again.
        TypeTraits<UnityEngine.TextureFormat>.Check = CheckType;
        // Like the Check assignment above, this is process-wide. It makes generic pushes of a
        // TextureFormat value use this class's Push.
        StackTraits<UnityEngine.TextureFormat>.Push = Push;
    }

    /// <summary>
    /// Installed as the StackTraits push for TextureFormat. It makes the same ToLua.Push call the
    /// getters use, so a value pushed from generic code reaches Lua in the same form as one read
    /// from the table.
    /// </summary>
    static void Push(IntPtr L, UnityEngine.TextureFormat arg)
    {
        ToLua.Push(L, arg);
    }

    /// <summary>
    /// Installed as the TypeTraits check for TextureFormat. It reports whether the Lua value at
    /// stack index pos can be treated as a TextureFormat by handing the enum's Type to
    /// TypeChecker.CheckEnumType and returning its bool.
    /// </summary>
    static bool CheckType(IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(UnityEngine.TextureFormat), L, pos);
    }

    /// <summary>
    /// Every getter below follows this shape. The attribute marks the static method as a native
    /// callback target, which ahead-of-time compiled runtimes such as IL2CPP need before native Lua
    /// code can call it. The method reads nothing from the Lua stack, pushes one enum value and
    /// returns 1.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Alpha8(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.Alpha8);
        // Under the Lua C API the return value is the number of results left on the stack. It must
        // match the one value pushed, or Lua would receive a different result than the pushed
        // enum.
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ARGB4444(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.ARGB4444);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RGB24(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.RGB24);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RGBA32(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.RGBA32);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ARGB32(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.ARGB32);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RGB565(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.RGB565);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_R16(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.R16);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_DXT1(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.DXT1);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_DXT5(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.DXT5);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RGBA4444(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.RGBA4444);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_BGRA32(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.BGRA32);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RHalf(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.RHalf);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RGHalf(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.RGHalf);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RGBAHalf(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.RGBAHalf);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RFloat(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.RFloat);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RGFloat(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.RGFloat);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RGBAFloat(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.RGBAFloat);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_YUY2(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.YUY2);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RGB9e5Float(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.RGB9e5Float);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_BC4(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.BC4);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_BC5(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.BC5);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_BC6H(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.BC6H);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_BC7(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.BC7);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_PVRTC_RGB2(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.PVRTC_RGB2);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_PVRTC_RGBA2(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.PVRTC_RGBA2);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_PVRTC_RGB4(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.PVRTC_RGB4);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_PVRTC_RGBA4(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.PVRTC_RGBA4);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ETC_RGB4(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.ETC_RGB4);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_EAC_R(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.EAC_R);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_EAC_R_SIGNED(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.EAC_R_SIGNED);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_EAC_RG(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.EAC_RG);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_EAC_RG_SIGNED(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.EAC_RG_SIGNED);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ETC2_RGB(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.ETC2_RGB);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ETC2_RGBA1(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.ETC2_RGBA1);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ETC2_RGBA8(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.ETC2_RGBA8);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ASTC_4x4(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.ASTC_4x4);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ASTC_5x5(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.ASTC_5x5);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ASTC_6x6(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.ASTC_6x6);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ASTC_8x8(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.ASTC_8x8);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ASTC_10x10(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.ASTC_10x10);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ASTC_12x12(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.ASTC_12x12);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RG16(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.RG16);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_R8(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.R8);
        return 1;
    }

    /// <summary>
    /// The HDR ASTC getters push separate enum members from the plain ASTC ones of the same block
    /// size, so Lua sees ASTC_4x4 and ASTC_HDR_4x4 as different values.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ASTC_HDR_4x4(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.ASTC_HDR_4x4);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ASTC_HDR_5x5(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.ASTC_HDR_5x5);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ASTC_HDR_6x6(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.ASTC_HDR_6x6);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ASTC_HDR_8x8(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.ASTC_HDR_8x8);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ASTC_HDR_10x10(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.ASTC_HDR_10x10);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ASTC_HDR_12x12(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.ASTC_HDR_12x12);
        return 1;
    }

    /// <summary>
    /// The last few getters cover the 16-bit-per-channel members. Adding a new format to Lua means
    /// adding both a getter like these and a matching RegVar line in Register.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RG32(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.RG32);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RGB48(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.RGB48);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RGBA64(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.TextureFormat.RGBA64);
        return 1;
    }

    /// <summary>
    /// Lua-callable converter that reads the argument at stack index 1 and pushes it back as a
    /// TextureFormat, returning one result like the getters.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // lua_tonumber yields a double, and the cast truncates toward zero, so 4.9 becomes 4 and
        // -1.5 becomes -1. A numeric string such as "4" converts to 4. Under the Lua C API, a
        // value that is not a number or numeric string, such as nil or a table, reads as 0, so bad
        // input raises no error here. Doubles beyond the int range give an unspecified int under
        // C#'s unchecked conversion.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        // C# enum casts do not check that the number names a defined member. Any int, including
        // one no format uses, passes through unchanged and reaches Lua as a TextureFormat with
        // that underlying value.
        UnityEngine.TextureFormat o = (UnityEngine.TextureFormat)arg0;
        // Uses the same ToLua.Push call as the getters and Push above, so a converted value
        // reaches Lua in the same form as one read by name.
        ToLua.Push(L, o);
        return 1;
    }
}
