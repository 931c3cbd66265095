/*
 * Adapts one Java object to the GamePlugin call surface. Each typed call passes the method name
 * and arguments, unchanged, to the matching LuaJavaUtils instance-call helper for the wrapped
 * object. No lookup, caching or type checking happens here.
 */
using UnityEngine;

public class GamePlugin_JavaObject : GamePlugin
{
    /// <summary>
    /// Set only by the constructor. A null object is stored as given and reaches the helpers.
    /// </summary>
    protected AndroidJavaObject _obj;
    public GamePlugin_JavaObject(AndroidJavaObject obj)
    {
        _obj = obj;
    }
    public override void CallVoidFunc(string name, params object[] args)
    {
        // The call goes to an instance method on the wrapped object, unlike GamePlugin_JavaClass,
        // which calls static methods.
        LuaJavaUtils.CallObjectVoid(_obj, name, args);
    }
    public override int CallIntFunc(string name, params object[] args)
    {
        return LuaJavaUtils.CallObjectInt(_obj, name, args);
    }

    public override long CallLongFunc(string name, params object[] args)
    {
        return LuaJavaUtils.CallObjectLong(_obj, name, args);
    }


    public override float CallFloatFunc(string name, params object[] args)
    {
        return LuaJavaUtils.CallObjectFloat(_obj, name, args);
    }

    public override double CallDoubleFunc(string name, params object[] args)
    {
        return LuaJavaUtils.CallObjectDouble(_obj, name, args);
    }

    public override bool CallBoolFunc(string name, params object[] args)
    {
        return LuaJavaUtils.CallObjectBool(_obj, name, args);
    }

    public override string CallStringFunc(string name, params object[] args)
    {
        return LuaJavaUtils.CallObjectString(_obj, name, args);
    }

    public override object CallObjectFunc(string name, params object[] args)
    {
        // The result is not converted here, so whatever CallObjectObject produces goes back to the
        // caller as is.
        return LuaJavaUtils.CallObjectObject(_obj, name, args);
    }
}
