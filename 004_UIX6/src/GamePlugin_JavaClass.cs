/*
 * Adapts a Java class to the GamePlugin call surface. Each typed call passes the method name and
 * arguments, unchanged, to the matching LuaJavaUtils static-call helper for the wrapped class. No
 * lookup, caching or type checking happens here.
 */
using UnityEngine;

public class GamePlugin_JavaClass : GamePlugin
{
    /// <summary>
    /// Set only by the constructor. A null class is stored as given and reaches the helpers.
    /// </summary>
    protected AndroidJavaClass _cls;
    public GamePlugin_JavaClass(AndroidJavaClass cls)
    {
        _cls = cls;
    }
    public override void CallVoidFunc(string name, params object[] args)
    {
        // The call targets a static Java method, because the wrapper holds a class and not an
        // instance.
        LuaJavaUtils.CallStaticVoid(_cls, name, args);
    }
    public override int CallIntFunc(string name, params object[] args)
    {
        return LuaJavaUtils.CallStaticInt(_cls, name, args);
    }

    public override long CallLongFunc(string name, params object[] args)
    {
        return LuaJavaUtils.CallStaticLong(_cls, name, args);
    }


    public override float CallFloatFunc(string name, params object[] args)
    {
        return LuaJavaUtils.CallStaticFloat(_cls, name, args);
    }

    public override double CallDoubleFunc(string name, params object[] args)
    {
        return LuaJavaUtils.CallStaticDouble(_cls, name, args);
    }

    public override bool CallBoolFunc(string name, params object[] args)
    {
        return LuaJavaUtils.CallStaticBool(_cls, name, args);
    }

    public override string CallStringFunc(string name, params object[] args)
    {
        return LuaJavaUtils.CallStaticString(_cls, name, args);
    }

    public override object CallObjectFunc(string name, params object[] args)
    {
        // The result is not converted here, so whatever CallStaticObject produces goes back to the
        // caller as is.
        return LuaJavaUtils.CallStaticObject(_cls, name, args);
    }
}
