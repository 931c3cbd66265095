/*
 * Keeps one cached instance per plugin type name and declares the typed call surface that every
 * plugin implements. GetPluginInstance looks the name up in a static dictionary. On a miss it
 * resolves the type from the assembly that defines GamePlugin, checks that it derives from
 * GamePlugin, creates it and stores it, so later lookups return the same object. Subclasses
 * dispatch Call*Func by method name. The CallObjectC* virtuals do nothing here, or return "".
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public abstract class GamePlugin
{
    /// <summary>
    /// Instances are added only after a successful create, so failed names are looked up again on
    /// each call.
    /// </summary>
    static Dictionary<string, GamePlugin> _dict = new Dictionary<string, GamePlugin>();
    public static GamePlugin GetPluginInstance(string name)
    {
        GamePlugin inst = null;
        if (_dict.TryGetValue(name, out inst)) return inst;

        var tp = typeof(GamePlugin);
        // Assembly.GetType needs the namespace-qualified name and searches only this assembly.
        // Unknown names return null without logging.
        Type clsType = tp.Assembly.GetType(name);
        if (clsType == null) return null;
        if (!clsType.IsSubclassOf(tp)) {
            Debug.LogErrorFormat("plugin:{0} is not subclass from GamePlugin", name);
            return null;
        }

        // Activator.CreateInstance needs a public parameterless constructor and throws otherwise.
        inst = (GamePlugin)Activator.CreateInstance(clsType);

        _dict.Add(name, inst);
        return inst;
    }

    public abstract void CallVoidFunc(string name, params object[] args);
    public abstract int CallIntFunc(string name, params object[] args);
    public abstract long CallLongFunc(string name, params object[] args);
    public abstract float CallFloatFunc(string name, params object[] args);
    public abstract double CallDoubleFunc(string name, params object[] args);
    public abstract bool CallBoolFunc(string name, params object[] args);
    public abstract string CallStringFunc(string name, params object[] args);
    public abstract object CallObjectFunc(string name, params object[] args);

    // 旧的IOS热更方式，不要更改
    public virtual void CallObjectCVoidFunc(string name)
    {
    }

    public virtual void CallObjectCVoidFuncStr(string name, string param)
    {
    }

    public virtual void CallObjectCVoidFuncStrStr(string name, string param1, string param2)
    {
    }
    public virtual string CallObjectCStrFuncStr(string name, string param)
    {
        return "";
    }
}
