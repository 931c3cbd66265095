using System;
using LuaInterface;

/// <summary>
/// Calls a Lua function that returns nothing as table:func(args...). A null function does
/// nothing, and a Lua error is logged rather than thrown, so a broken script handler never breaks
/// the C# caller (a Unity message or UI event).
/// </summary>
public static class LuaVoidFuncUtils
{
    public static void PCall(LuaFunction func, LuaTable self, params object[] args)
    {
        if (func == null)
        {
            return;
        }
        try
        {
            func.BeginPCall();
            if (self != null)
            {
                func.Push(self);
            }
            if (args != null)
            {
                for (int i = 0; i < args.Length; i++)
                {
                    func.Push(args[i]);
                }
            }
            func.PCall();
        }
        catch (Exception e)
        {
            Logger.Error("LuaVoidFuncUtils.PCall error: {0}", e.ToString());
        }
        finally
        {
            func.EndPCall();
        }
    }

    /// <summary>
    /// Same call for an argument array built at run time (CLuaEventCom.OnEvent).
    /// </summary>
    public static void PCall_WithUnSizeParam(LuaFunction func, LuaTable self, object[] args)
    {
        PCall(func, self, args);
    }
}
