/*
 * Calls public methods of the concrete subclass by name through reflection and casts each result
 * to the type the caller asked for. Every Call*Func gets the method from GetMethod, which caches
 * it by name, unwraps ObjectBox arguments with ObjectBox.WrapArgs, then invokes it on this
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

public abstract class GamePlugin_Net : GamePlugin
{
    /// <summary>
    /// Set once in the constructor from GetType(), so it is the most derived type and lookups find
    /// methods declared by subclasses.
    /// </summary>
    protected System.Type _selfType;
    /// <summary>
    /// Only successful lookups are cached, so an unknown name throws on every call.
    /// Type.GetMethod(string) sees only public methods and throws AmbiguousMatchException when the
    /// name is overloaded.
    /// </summary>
    protected virtual MethodInfo GetMethod(string name)
    {
        MethodInfo methodInfo = null;
        if (_methodDict.TryGetValue(name, out methodInfo))
        {
            return methodInfo;
        }
        methodInfo = _selfType.GetMethod(name);
        if (methodInfo == null)
        {
            throw new Exception(string.Format("GamePlugin_Net->{0}: 找不到方法{1}", _selfType.Name, name));
        }
        _methodDict[name] = methodInfo;

        return methodInfo;
    }

    protected Dictionary<string, MethodInfo> _methodDict = new Dictionary<string, MethodInfo>();

    public GamePlugin_Net()
    {
        _selfType = this.GetType();
    }

	public override void CallVoidFunc(string name, params object[] args) {
        this.GetMethod(name).Invoke(this, ObjectBox.WrapArgs(args));
    }
	public override int CallIntFunc(string name, params object[] args) {
        // Unboxing needs the exact type. A method returning int called through CallLongFunc throws
        // InvalidCastException, and a null result throws NullReferenceException.
        return (int)this.GetMethod(name).Invoke(this, ObjectBox.WrapArgs(args));
    }
	public override long CallLongFunc(string name, params object[] args) {
        return (long)this.GetMethod(name).Invoke(this, ObjectBox.WrapArgs(args));
    }
	public override float CallFloatFunc(string name, params object[] args) {
        return (float)this.GetMethod(name).Invoke(this, ObjectBox.WrapArgs(args));
    }
	public override double CallDoubleFunc(string name, params object[] args) {
        return (double)this.GetMethod(name).Invoke(this, ObjectBox.WrapArgs(args));
    }
	public override bool CallBoolFunc(string name, params object[] args) {
        return (bool)this.GetMethod(name).Invoke(this, ObjectBox.WrapArgs(args));
    }
	public override string CallStringFunc(string name, params object[] args) {
        return (string)this.GetMethod(name).Invoke(this, ObjectBox.WrapArgs(args));
    }
	public override object CallObjectFunc(string name, params object[] args) {
        return this.GetMethod(name).Invoke(this, ObjectBox.WrapArgs(args));
    }

    public string[] GetCommandLineArgs()
    {
        return Environment.GetCommandLineArgs();
    }
}
