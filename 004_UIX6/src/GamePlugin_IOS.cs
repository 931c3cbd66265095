/*
 * Runs named calls on iOS. Each typed Call*Func first looks for a public method on this plugin's
 * own type and invokes it on this instance. If there is none, it looks the name up on IOS_Bridge
 * and invokes that with a null target. Both lookups are cached by name, and arguments go through
 * ObjectBox.WrapArgs before Invoke. A name found in neither place throws. The class also has
 * login, logout and account-switch helpers, plus the old string calls, which log through
 * IOS_Bridge.PlatformLog and then forward to IOS_Bridge.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

//game plugin for real device;
public class GamePlugin_IOS : GamePlugin_Net
{
    /// <summary>
    /// Holds only successful IOS_Bridge lookups. Misses are not stored because they throw.
    /// </summary>
    protected Dictionary<string, MethodInfo> _bridgeMethodDict = new Dictionary<string, MethodInfo>();
    protected Type _bridgeType;

    public GamePlugin_IOS()
    {
        _bridgeType = typeof(IOS_Bridge);
    }

    /// <summary>
    /// Looks in the inherited _selfType and _methodDict. Only hits are cached, so a name that falls
    /// through to the bridge repeats this reflection lookup on every call.
    /// </summary>
    protected override MethodInfo GetMethod(string name)
    {
        MethodInfo method = null;

        if (_methodDict.TryGetValue(name, out method)) return method;

        // Type.GetMethod(string) sees only public members and throws AmbiguousMatchException if
        // the name is overloaded.
        method = _selfType.GetMethod(name);
        if (method == null) return null;

        _methodDict[name] = method;
        return method;
    }

    protected MethodInfo GetMethodFromBridge(string name)
    {
        MethodInfo method = null;

        if (_bridgeMethodDict.TryGetValue(name, out method)) return method;

        // The result is invoked with a null target, so a bridge method is usable only if it is
        // static.
        method = _bridgeType.GetMethod(name);
        if (method == null)
            throw new Exception(string.Format("GamePlugin_IOS->{0}: 找不到方法{1}", _bridgeType.Name, name));

        _bridgeMethodDict[name] = method;
        return method;
    }

    public override void CallVoidFunc(string name, params object[] args)
    {
        
        // The own type is checked first, so a public method here, such as Login, wins over a
        // bridge method with the same name.
        var method = GetMethod(name);
        if (method != null)
        {
            // The wrapped arguments must match the target's parameters in count and type, or
            // Invoke throws.
            method.Invoke(this, ObjectBox.WrapArgs(args));
            return;
        }

        // 走IOS_Bridge的
        method = GetMethodFromBridge(name);
        method.Invoke(null, ObjectBox.WrapArgs(args));
    }

    public override int CallIntFunc(string name, params object[] args)
    {
        var method = GetMethod(name);
        if (method != null)
        {
            // The cast unboxes, so the target must return exactly int. A method returning long,
            // for example, fails with InvalidCastException instead of converting.
            return (int)method.Invoke(this, ObjectBox.WrapArgs(args));
        }

        // 走IOS_Bridge的
        method = GetMethodFromBridge(name);
        // A bridge miss has already thrown inside GetMethodFromBridge, so method is never null
        // here.
        return (int)method.Invoke(null, ObjectBox.WrapArgs(args));
    }

    public override long CallLongFunc(string name, params object[] args)
    {
        var method = GetMethod(name);
        if (method != null)
        {
            return (long)method.Invoke(this, ObjectBox.WrapArgs(args));
        }

        // 走IOS_Bridge的
        method = GetMethodFromBridge(name);
        return (long)method.Invoke(null, ObjectBox.WrapArgs(args));
    }

    public override float CallFloatFunc(string name, params object[] args)
    {
        var method = GetMethod(name);
        if (method != null)
        {
            return (float)method.Invoke(this, ObjectBox.WrapArgs(args));
        }

        // 走IOS_Bridge的
        method = GetMethodFromBridge(name);
        return (float)method.Invoke(null, ObjectBox.WrapArgs(args));
    }

    public override double CallDoubleFunc(string name, params object[] args)
    {
        var method = GetMethod(name);
        if (method != null)
        {
            return (double)method.Invoke(this, ObjectBox.WrapArgs(args));
        }

        // 走IOS_Bridge的
        method = GetMethodFromBridge(name);
        return (double)method.Invoke(null, ObjectBox.WrapArgs(args));
    }

    public override bool CallBoolFunc(string name, params object[] args)
    {
        var method = GetMethod(name);
        if (method != null)
        {
            return (bool)method.Invoke(this, ObjectBox.WrapArgs(args));
        }

        // 走IOS_Bridge的
        method = GetMethodFromBridge(name);
        return (bool)method.Invoke(null, ObjectBox.WrapArgs(args));
    }

    public override string CallStringFunc(string name, params object[] args)
    {
        var method = GetMethod(name);
        if (method != null)
        {
            return (string)method.Invoke(this, ObjectBox.WrapArgs(args));
        }

        // 走IOS_Bridge的
        method = GetMethodFromBridge(name);
        return (string)method.Invoke(null, ObjectBox.WrapArgs(args));
    }

    public override object CallObjectFunc(string name, params object[] args)
    {
        var method = GetMethod(name);
        if (method != null)
        {
            return method.Invoke(this, ObjectBox.WrapArgs(args));
        }

        // 走IOS_Bridge的
        method = GetMethodFromBridge(name);
        return method.Invoke(null, ObjectBox.WrapArgs(args));
    }

    //重载账号
    public bool SwitchUser()
    {
        // Passes the same IOS_Bridge.Login_SetData as Login does. Being public, this is also
        // reachable as CallBoolFunc("SwitchUser").
        return IOS_Bridge._C_TryChangeAccount(IOS_Bridge.Login_SetData);
    }

    //登陆
    public void Login()
    {
        IOS_Bridge.PlatformLog("Start Login");
        // Unlike SwitchUser, any result of _C_TryLogin is discarded.
        IOS_Bridge._C_TryLogin(IOS_Bridge.Login_SetData);
    }

    //登出
    public void Logout()
    {
        IOS_Bridge.PlatformLog("Start Logout");
        IOS_Bridge._C_TryLogout();
    }


    // 旧的IOS热更方式，不要更改
    public override void CallObjectCVoidFunc(string name)
    {
        IOS_Bridge.PlatformLog("CallObjectCVoidFunc " + name);
        // Hands the name straight to IOS_Bridge and skips the reflection dispatch used by
        // CallVoidFunc.
        IOS_Bridge._C_CallVoidFunc(name);
    }

    public override void CallObjectCVoidFuncStr(string name, string param)
    {
        IOS_Bridge.PlatformLog("CallObjectCVoidFuncStr " + name + param);
        IOS_Bridge._C_CallVoidFuncStr(name, param);
    }

    public override void CallObjectCVoidFuncStrStr(string name, string param1, string param2)
    {
        IOS_Bridge.PlatformLog("CallObjectCVoidFuncStr " + name + param1 + " " + param2);
        IOS_Bridge._C_CallVoidFuncStrStr(name, param1, param2);
    }
    public override string CallObjectCStrFuncStr(string name, string param)
    {
        IOS_Bridge.PlatformLog("CallObjectCStrFuncStr " + name + param);
        // The result of _C_CallStrFuncStr is returned unchanged instead of the base class's "".
        return IOS_Bridge._C_CallStrFuncStr(name, param);
    }
}
