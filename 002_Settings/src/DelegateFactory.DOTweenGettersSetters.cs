/*
 * Turns Lua functions into DOTween getter and setter delegates for UInt32, Int64, UInt64, String,
 * Vector2, Vector3, Vector4, Quaternion and Color values, and supplies matching check and push
 * helpers for each of those eighteen delegate types. Each factory first handles a null function by
 * returning an inert delegate of the right type. Otherwise it wraps the function in a per-type
 * event object, adding the self table when flag is true, and binds either Call or CallWithSelf as
 * the returned delegate. The bound delegate's MethodInfo is then written back onto the wrapper
 * before it is returned. The Check_ and Push_ pairs at the end pass the exact closed generic
 * delegate type to TypeChecker, or hand a delegate to ToLua.Push.
 */
using System;
using LuaInterface;
using DG.Tweening;
using DG.Tweening.Core;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.Playables;
using UnityEngine;

public partial class DelegateFactory
{
    /// <summary>
    /// Template for every factory below: func is the Lua function to wrap, self is only consulted
    /// when flag is true, and the return value is never null, whatever the inputs.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UInt32> DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func still yields a callable getter that reports 0u on every read, so callers get
        // a working delegate instead of a null one.
        if (func == null) return () => 0u;
        // flag alone picks the branch: self is not tested, so flag true with a null self still
        // takes the CallWithSelf path.
        if (!flag)
        {
            // A fresh wrapper is built on every call, so two calls with the same func give two
            // distinct wrappers and two distinct delegates.
            DG_Tweening_Core_DOGetter_uint_Event fn = new DG_Tweening_Core_DOGetter_uint_Event(func);
            // Method group conversion binds Call to this particular wrapper instance, so the
            // delegate's Target is fn and invoking it runs fn.Call.
            DG.Tweening.Core.DOGetter<UInt32> result = fn.Call;
            // The MethodInfo is read from the bound delegate after binding, so it names Call here
            // and CallWithSelf in the other branch. The wrapper is returned with its method field
            // already set.
            fn.method = result.Method;
            return result;
        }
        else
        {
            // Here self is stored with func in the wrapper; the two-argument constructor is the
            // only difference from the branch above apart from the bound method.
            DG_Tweening_Core_DOGetter_uint_Event fn = new DG_Tweening_Core_DOGetter_uint_Event(func, self);
            // CallWithSelf is bound instead of Call, so the self table stored in the wrapper is
            // available to each invocation.
            DG.Tweening.Core.DOGetter<UInt32> result = fn.CallWithSelf;
            fn.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Setter counterpart of the getter above: DOTween supplies each new UInt32 value as the single
    /// argument, which reaches the bound Call or CallWithSelf.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UInt32> DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        // With no function, the setter accepts and discards every value, so writes through it have
        // no effect.
        if (func == null) return pNewValue => { };
        if (!flag)
        {
            // Same construction as the getter branch, but with the setter wrapper type; getter and
            // setter wrappers for one value type are separate classes.
            DG_Tweening_Core_DOSetter_uint_Event fn = new DG_Tweening_Core_DOSetter_uint_Event(func);
            DG.Tweening.Core.DOSetter<UInt32> result = fn.Call;
            fn.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_uint_Event fn = new DG_Tweening_Core_DOSetter_uint_Event(func, self);
            DG.Tweening.Core.DOSetter<UInt32> result = fn.CallWithSelf;
            // As in every branch, the method field is filled from the delegate actually returned,
            // so it always matches the bound member.
            fn.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Int64 getter factory; the structure matches the UInt32 version exactly, only the value and
    /// wrapper types change.
    /// </summary>
    public DG.Tweening.Core.DOGetter<Int64> DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        // 0L is a long literal, so the fallback lambda returns Int64 zero directly and matches
        // DOGetter<Int64>.
        if (func == null) return () => 0L;
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_long_Event fn = new DG_Tweening_Core_DOGetter_long_Event(func);
            DG.Tweening.Core.DOGetter<Int64> result = fn.Call;
            fn.method = result.Method;
            return result;
        }
        else
        {
            // Self-bound variant for Int64: the wrapper keeps both func and self, and CallWithSelf
            // becomes the delegate body.
            DG_Tweening_Core_DOGetter_long_Event fn = new DG_Tweening_Core_DOGetter_long_Event(func, self);
            DG.Tweening.Core.DOGetter<Int64> result = fn.CallWithSelf;
            fn.method = result.Method;
            return result;
        }
    }

    public DG.Tweening.Core.DOSetter<Int64> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func makes every Int64 write a no-op.
        if (func == null) return pNewValue => { };
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_long_Event fn = new DG_Tweening_Core_DOSetter_long_Event(func);
            DG.Tweening.Core.DOSetter<Int64> result = fn.Call;
            fn.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_long_Event fn = new DG_Tweening_Core_DOSetter_long_Event(func, self);
            DG.Tweening.Core.DOSetter<Int64> result = fn.CallWithSelf;
            fn.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// UInt64 getter factory, same two-branch shape as above.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UInt64> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        // 0UL is the unsigned 64-bit zero, matching DOGetter<UInt64>.
        if (func == null) return () => 0UL;
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_ulong_Event fn = new DG_Tweening_Core_DOGetter_ulong_Event(func);
            DG.Tweening.Core.DOGetter<UInt64> result = fn.Call;
            fn.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_ulong_Event fn = new DG_Tweening_Core_DOGetter_ulong_Event(func, self);
            DG.Tweening.Core.DOGetter<UInt64> result = fn.CallWithSelf;
            fn.method = result.Method;
            return result;
        }
    }

    public DG.Tweening.Core.DOSetter<UInt64> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func gives a setter that ignores every UInt64 value passed to it.
        if (func == null) return pNewValue => { };
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_ulong_Event fn = new DG_Tweening_Core_DOSetter_ulong_Event(func);
            DG.Tweening.Core.DOSetter<UInt64> result = fn.Call;
            fn.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_ulong_Event fn = new DG_Tweening_Core_DOSetter_ulong_Event(func, self);
            DG.Tweening.Core.DOSetter<UInt64> result = fn.CallWithSelf;
            fn.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// String getter factory; unlike the numeric versions its fallback is a reference type.
    /// </summary>
    public DG.Tweening.Core.DOGetter<String> DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback returns null, not an empty string, so anything reading from this getter
        // must cope with null.
        if (func == null) return () => null;
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_string_Event fn = new DG_Tweening_Core_DOGetter_string_Event(func);
            DG.Tweening.Core.DOGetter<String> result = fn.Call;
            fn.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_string_Event fn = new DG_Tweening_Core_DOGetter_string_Event(func, self);
            DG.Tweening.Core.DOGetter<String> result = fn.CallWithSelf;
            fn.method = result.Method;
            return result;
        }
    }

    public DG.Tweening.Core.DOSetter<String> DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func gives a setter that drops every incoming string, including null.
        if (func == null) return pNewValue => { };
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_string_Event fn = new DG_Tweening_Core_DOSetter_string_Event(func);
            DG.Tweening.Core.DOSetter<String> result = fn.Call;
            fn.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_string_Event fn = new DG_Tweening_Core_DOSetter_string_Event(func, self);
            DG.Tweening.Core.DOSetter<String> result = fn.CallWithSelf;
            fn.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Vector2 getter factory, same pattern with a Unity struct as the value type.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector2> DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        // new UnityEngine.Vector2() is the struct default, with x and y both 0.
        if (func == null) return () => new UnityEngine.Vector2();
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event fn = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> result = fn.Call;
            fn.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event fn = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> result = fn.CallWithSelf;
            fn.method = result.Method;
            return result;
        }
    }

    public DG.Tweening.Core.DOSetter<UnityEngine.Vector2> DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        // With no function, assigned Vector2 values are discarded.
        if (func == null) return pNewValue => { };
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event fn = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> result = fn.Call;
            fn.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event fn = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> result = fn.CallWithSelf;
            fn.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Vector3 getter factory.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback is the struct default, with x, y and z all 0.
        if (func == null) return () => new UnityEngine.Vector3();
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event fn = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> result = fn.Call;
            fn.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event fn = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> result = fn.CallWithSelf;
            fn.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Vector3 setter factory; the flag rule matches the getter: false binds Call, true binds
    /// CallWithSelf with self kept in the wrapper.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) return pNewValue => { };
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event fn = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> result = fn.Call;
            fn.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event fn = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> result = fn.CallWithSelf;
            fn.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Vector4 getter factory.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector4> DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback has x, y, z and w all 0.
        if (func == null) return () => new UnityEngine.Vector4();
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event fn = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> result = fn.Call;
            fn.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event fn = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> result = fn.CallWithSelf;
            fn.method = result.Method;
            return result;
        }
    }

    public DG.Tweening.Core.DOSetter<UnityEngine.Vector4> DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
    {
        // With no function, Vector4 writes are ignored.
        if (func == null) return pNewValue => { };
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event fn = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> result = fn.Call;
            fn.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event fn = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> result = fn.CallWithSelf;
            fn.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Quaternion getter factory.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
    {
        // new UnityEngine.Quaternion() has all four components 0, which differs from
        // Quaternion.identity (0, 0, 0, 1). The fallback is therefore a zero quaternion, not a
        // no-rotation value.
        if (func == null) return () => new UnityEngine.Quaternion();
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event fn = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> result = fn.Call;
            fn.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event fn = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> result = fn.CallWithSelf;
            fn.method = result.Method;
            return result;
        }
    }

    public DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
    {
        // With no function, assigned rotations are discarded.
        if (func == null) return pNewValue => { };
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event fn = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> result = fn.Call;
            fn.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event fn = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> result = fn.CallWithSelf;
            fn.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Color getter factory, the last type handled here.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Color> DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
    {
        // new UnityEngine.Color() has r, g, b and a all 0, which is fully transparent black.
        if (func == null) return () => new UnityEngine.Color();
        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event fn = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Color> result = fn.Call;
            fn.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event fn = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Color> result = fn.CallWithSelf;
            fn.method = result.Method;
            return result;
        }
    }

    public DG.Tweening.Core.DOSetter<UnityEngine.Color> DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func makes every Color write a no-op.
        if (func == null) return pNewValue => { };
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event fn = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Color> result = fn.Call;
            fn.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event fn = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Color> result = fn.CallWithSelf;
            fn.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Each Check_ method asks TypeChecker whether the Lua value at stack index pos fits this exact
    /// delegate type. typeof names the closed generic, so DOGetter&lt;UInt32&gt; and
    /// DOSetter&lt;UInt32&gt; are checked as different types.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UInt32>), L, pos); }
    /// <summary>
    /// Each Push_ method hands the delegate to ToLua.Push on state L, and the parameter's
    /// compile-time delegate type decides which Push overload C# resolves.
    /// </summary>
    void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DG.Tweening.Core.DOGetter<UInt32> o) { ToLua.Push(L, o); }
    bool Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UInt32>), L, pos); }
    void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DG.Tweening.Core.DOSetter<UInt32> o) { ToLua.Push(L, o); }
    /// <summary>
    /// Int64 and UInt64 get their own pairs because DOGetter&lt;Int64&gt; and
    /// DOGetter&lt;UInt64&gt; are unrelated closed types.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_long(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<Int64>), L, pos); }
    void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DG.Tweening.Core.DOGetter<Int64> o) { ToLua.Push(L, o); }
    bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<Int64>), L, pos); }
    void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DG.Tweening.Core.DOSetter<Int64> o) { ToLua.Push(L, o); }
    bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UInt64>), L, pos); }
    void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DG.Tweening.Core.DOGetter<UInt64> o) { ToLua.Push(L, o); }
    bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UInt64>), L, pos); }
    void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DG.Tweening.Core.DOSetter<UInt64> o) { ToLua.Push(L, o); }
    /// <summary>
    /// The string pair follows the same one-line form; only the type argument passed to typeof
    /// changes.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_string(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<String>), L, pos); }
    void Push_DG_Tweening_Core_DOGetter_string(IntPtr L, DG.Tweening.Core.DOGetter<String> o) { ToLua.Push(L, o); }
    bool Check_DG_Tweening_Core_DOSetter_string(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<String>), L, pos); }
    void Push_DG_Tweening_Core_DOSetter_string(IntPtr L, DG.Tweening.Core.DOSetter<String> o) { ToLua.Push(L, o); }
    /// <summary>
    /// The Unity struct types each need a separate check and push pair, for the same reason as the
    /// numeric ones.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), L, pos); }
    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector2> o) { ToLua.Push(L, o); }
    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), L, pos); }
    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector2> o) { ToLua.Push(L, o); }
    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), L, pos); }
    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o) { ToLua.Push(L, o); }
    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), L, pos); }
    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o) { ToLua.Push(L, o); }
    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), L, pos); }
    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector4> o) { ToLua.Push(L, o); }
    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), L, pos); }
    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector4> o) { ToLua.Push(L, o); }
    /// <summary>
    /// The Quaternion check uses the Quaternion-typed delegates, so a getter declared for Vector4
    /// does not match here even though both structs have four float components.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), L, pos); }
    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> o) { ToLua.Push(L, o); }
    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), L, pos); }
    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> o) { ToLua.Push(L, o); }
    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), L, pos); }
    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Color> o) { ToLua.Push(L, o); }
    /// <summary>
    /// The final pair covers the Color setter, completing one Check_ and Push_ pair for each of the
    /// eighteen factories above.
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), L, pos); }
    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Color> o) { ToLua.Push(L, o); }
}
