using LuaInterface;
using UnityEngine;

/// <summary>
/// Small helpers shared by the Lua bridges.
/// </summary>
public static class ToLuaUtils
{
    /// <summary>
    /// Disposes the reference if set and clears the variable, so a second call does nothing.
    /// </summary>
    public static void SafeDispose(ref LuaFunction func)
    {
        if (func != null)
        {
            func.Dispose();
            func = null;
        }
    }

    public static void SafeDispose(ref LuaTable table)
    {
        if (table != null)
        {
            table.Dispose();
            table = null;
        }
    }

    /// <summary>
    /// Lower-case hex MD5 of the bytes.
    /// </summary>
    public static string GetStringMD5(byte[] data)
    {
        return MD5Util.BuildStringMd5(data);
    }

    /// <summary>
    /// Tells every guide target under trans (itself included) that its layout changed.
    /// </summary>
    public static void NotifyGuideTargetDirty(Transform trans)
    {
        if (trans == null)
        {
            return;
        }
        GuideTargetCtrl[] ctrls = trans.GetComponentsInChildren<GuideTargetCtrl>(true);
        for (int i = 0; i < ctrls.Length; i++)
        {
            ctrls[i].SetDirty();
        }
    }
}
