/*
 * Turns Lua functions into C# delegates of fixed signatures, so resource loading, sound, UI
 * progress, web requests, animation events, logging and DOTween getters and setters can call back
 * into Lua. Each factory method takes the same path. A null function yields an inert delegate that
 * returns the default value. Otherwise the function is wrapped in the matching _Event object, the
 * delegate is bound to that object's Call or CallWithSelf according to flag, and the bound method
 * is recorded on the wrapper before the delegate is returned. Each Check_ method asks
 * TypeChecker.CheckDelegateType whether a stack value fits one delegate type, and each Push_
 * method hands a delegate to ToLua.Push. Apart from func and self, no state passes between the
 * methods, and every non-null call builds a new wrapper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using Object = UnityEngine.Object;
using UnityEngine;
using UnityEngine.Networking;
using DG.Tweening;
using DG.Tweening.Core;

public partial class DelegateFactory
{
    /// <summary>
    /// Builds a ResFormatConfigCallback from func, with self used only when flag is true. The
    /// string argument goes to the Lua side through the wrapper, and the Res.ResFormat result comes
    /// back through the same wrapper.
    /// </summary>
    public Res.ResFormatConfig.ResFormatConfigCallback Res_ResFormatConfig_ResFormatConfigCallback(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func still yields a callable delegate, so invoking the result never throws for a
        // missing delegate. The fallback ignores the string and returns default(Res.ResFormat).
        if (func == null) {
            return delegate(string param0) {
                return default(Res.ResFormat);
            };
        }

        // With flag false the wrapper is built from func alone, so any self table the caller
        // passed is dropped. The delegate binds target.Call.
        if (!flag)
        {
            DelegateFactory.Res_ResFormatConfig_ResFormatConfigCallback_Event target = new DelegateFactory.Res_ResFormatConfig_ResFormatConfigCallback_Event(func);
            Res.ResFormatConfig.ResFormatConfigCallback result = new Res.ResFormatConfig.ResFormatConfigCallback(target.Call);
            // result.Method is the MethodInfo of target.Call, read from the finished delegate, so
            // this assignment can only follow the delegate's construction. The wrapper thus
            // records which of its own methods the delegate targets.
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true the wrapper also holds self, and the delegate binds CallWithSelf
            // instead of Call. The self and no-self paths differ only in these two choices.
            DelegateFactory.Res_ResFormatConfig_ResFormatConfigCallback_Event target = new DelegateFactory.Res_ResFormatConfig_ResFormatConfigCallback_Event(func, self);
            Res.ResFormatConfig.ResFormatConfigCallback result = new Res.ResFormatConfig.ResFormatConfigCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Returns TypeChecker.CheckDelegateType's verdict on whether the value at pos fits exactly
    /// ResFormatConfigCallback. It pairs with the factory above when a Lua argument must become
    /// this delegate type.
    /// </summary>
    bool Check_Res_ResFormatConfig_ResFormatConfigCallback(System.IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Res.ResFormatConfig.ResFormatConfigCallback), L, pos); }
    /// <summary>
    /// Hands an existing ResFormatConfigCallback to ToLua.Push unchanged. No wrapper is created
    /// here, unlike in the factory.
    /// </summary>
    void Push_Res_ResFormatConfig_ResFormatConfigCallback(System.IntPtr L, Res.ResFormatConfig.ResFormatConfigCallback o) { ToLua.Push(L, o); }
    /// <summary>
    /// Creates an Action&lt;Res.ResItem&gt;. The flag and null rules are those of the factory
    /// above: false binds Call on a func-only wrapper, true binds CallWithSelf on a wrapper holding
    /// self.
    /// </summary>
    public System.Action<Res.ResItem> System_Action_Res_ResItem(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback has an empty body, so a ResItem passed to it is dropped and nothing
        // happens.
        if (func == null) {
            return delegate(Res.ResItem param0) {
            };
        }

        if (!flag)
        {
            DelegateFactory.System_Action_Res_ResItem_Event target = new DelegateFactory.System_Action_Res_ResItem_Event(func);
            System.Action<Res.ResItem> result = new System.Action<Res.ResItem>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_Res_ResItem_Event target = new DelegateFactory.System_Action_Res_ResItem_Event(func, self);
            System.Action<Res.ResItem> result = new System.Action<Res.ResItem>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// The check uses the closed generic type Action&lt;Res.ResItem&gt;, so an Action with a
    /// different argument type does not match through this method.
    /// </summary>
    bool Check_System_Action_Res_ResItem(System.IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Action<Res.ResItem>), L, pos); }
    void Push_System_Action_Res_ResItem(System.IntPtr L, System.Action<Res.ResItem> o) { ToLua.Push(L, o); }
    /// <summary>
    /// Creates an Action&lt;ICSound&gt;. A null func gives an empty action, and otherwise the
    /// wrapper is built with or without self as flag decides.
    /// </summary>
    public System.Action<ICSound> System_Action_ICSound(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) {
            return delegate(ICSound param0) {
            };
        }

        if (!flag)
        {
            DelegateFactory.System_Action_ICSound_Event target = new DelegateFactory.System_Action_ICSound_Event(func);
            System.Action<ICSound> result = new System.Action<ICSound>(target.Call);
            // As in the other factories, the MethodInfo recorded here is the wrapper's own Call,
            // taken after the delegate exists.
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_ICSound_Event target = new DelegateFactory.System_Action_ICSound_Event(func, self);
            System.Action<ICSound> result = new System.Action<ICSound>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Same pattern as the other checks, applied to Action&lt;ICSound&gt;. The verdict comes
    /// entirely from TypeChecker.
    /// </summary>
    bool Check_System_Action_ICSound(System.IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Action<ICSound>), L, pos); }
    void Push_System_Action_ICSound(System.IntPtr L, System.Action<ICSound> o) { ToLua.Push(L, o); }
    /// <summary>
    /// Creates a SetupUI.GetProgress, a parameterless delegate that returns a float. The value
    /// comes from the Lua function through the wrapper.
    /// </summary>
    public SetupUI.GetProgress SetupUI_GetProgress(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback always returns default(float), 0f. For example, any progress read through a
        // delegate built from a null func reports 0.
        if (func == null) {
            return delegate() {
                return default(float);
            };
        }

        if (!flag)
        {
            DelegateFactory.SetupUI_GetProgress_Event target = new DelegateFactory.SetupUI_GetProgress_Event(func);
            SetupUI.GetProgress result = new SetupUI.GetProgress(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self variant binds CallWithSelf, so the same Lua function can be used with a
            // self table by passing flag true.
            DelegateFactory.SetupUI_GetProgress_Event target = new DelegateFactory.SetupUI_GetProgress_Event(func, self);
            SetupUI.GetProgress result = new SetupUI.GetProgress(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the value at pos against SetupUI.GetProgress through TypeChecker.CheckDelegateType.
    /// </summary>
    bool Check_SetupUI_GetProgress(System.IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(SetupUI.GetProgress), L, pos); }
    void Push_SetupUI_GetProgress(System.IntPtr L, SetupUI.GetProgress o) { ToLua.Push(L, o); }
    /// <summary>
    /// Creates an Action&lt;Res.WWWTask&gt;, with the same null, flag and method-recording steps as
    /// the factories above.
    /// </summary>
    public System.Action<Res.WWWTask> System_Action_Res_WWWTask(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback never reads the WWWTask argument, so invoking it has no effect on the task.
        if (func == null) {
            return delegate(Res.WWWTask param0) {
            };
        }

        if (!flag)
        {
            DelegateFactory.System_Action_Res_WWWTask_Event target = new DelegateFactory.System_Action_Res_WWWTask_Event(func);
            System.Action<Res.WWWTask> result = new System.Action<Res.WWWTask>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_Res_WWWTask_Event target = new DelegateFactory.System_Action_Res_WWWTask_Event(func, self);
            System.Action<Res.WWWTask> result = new System.Action<Res.WWWTask>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// The check and push for Action&lt;Res.WWWTask&gt; pair with the factory above. Push forwards
    /// the delegate to ToLua.Push as is.
    /// </summary>
    bool Check_System_Action_Res_WWWTask(System.IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Action<Res.WWWTask>), L, pos); }
    void Push_System_Action_Res_WWWTask(System.IntPtr L, System.Action<Res.WWWTask> o) { ToLua.Push(L, o); }
    /// <summary>
    /// Creates a Func&lt;IEnumerator, Coroutine&gt;, which takes an enumerator and returns a Unity
    /// Coroutine produced through the wrapper.
    /// </summary>
    public System.Func<IEnumerator, Coroutine> System_Func_System_Collections_IEnumerator_UnityEngine_Coroutine(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback returns default(Coroutine), which is null because Coroutine is a class. It
        // neither iterates nor starts the enumerator it receives, so callers must allow a null
        // Coroutine.
        if (func == null) {
            return delegate(IEnumerator param0) {
                return default(Coroutine);
            };
        }

        if (!flag)
        {
            DelegateFactory.System_Func_System_Collections_IEnumerator_UnityEngine_Coroutine_Event target = new DelegateFactory.System_Func_System_Collections_IEnumerator_UnityEngine_Coroutine_Event(func);
            System.Func<IEnumerator, Coroutine> result = new System.Func<IEnumerator, Coroutine>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, self travels with func into the wrapper. Otherwise this path matches
            // the func-only branch step for step.
            DelegateFactory.System_Func_System_Collections_IEnumerator_UnityEngine_Coroutine_Event target = new DelegateFactory.System_Func_System_Collections_IEnumerator_UnityEngine_Coroutine_Event(func, self);
            System.Func<IEnumerator, Coroutine> result = new System.Func<IEnumerator, Coroutine>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Matches only the exact type Func&lt;IEnumerator, Coroutine&gt;, as named in the typeof
    /// expression.
    /// </summary>
    bool Check_System_Func_System_Collections_IEnumerator_UnityEngine_Coroutine(System.IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Func<IEnumerator, Coroutine>), L, pos); }
    void Push_System_Func_System_Collections_IEnumerator_UnityEngine_Coroutine(System.IntPtr L, System.Func<IEnumerator, Coroutine> o) { ToLua.Push(L, o); }
    /// <summary>
    /// Creates a parameterless Func&lt;bool&gt; backed by the Lua function.
    /// </summary>
    public System.Func<bool> System_Func_bool(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback returns default(bool), which is false. A caller polling this delegate built
        // from a null func therefore always sees false.
        if (func == null) {
            return delegate() {
                return default(bool);
            };
        }

        if (!flag)
        {
            DelegateFactory.System_Func_bool_Event target = new DelegateFactory.System_Func_bool_Event(func);
            System.Func<bool> result = new System.Func<bool>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Func_bool_Event target = new DelegateFactory.System_Func_bool_Event(func, self);
            System.Func<bool> result = new System.Func<bool>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Check and push for Func&lt;bool&gt;. As everywhere in this class, they work on the delegate
    /// type alone and hold no state.
    /// </summary>
    bool Check_System_Func_bool(System.IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Func<bool>), L, pos); }
    void Push_System_Func_bool(System.IntPtr L, System.Func<bool> o) { ToLua.Push(L, o); }
    /// <summary>
    /// Creates an Action&lt;float,int&gt;. Both arguments reach the Lua side through the wrapper's
    /// Call or CallWithSelf.
    /// </summary>
    public System.Action<float,int> System_Action_float_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) {
            // The fallback takes both arguments and ignores them. For example, invoking it with
            // (0.5f, 3) does nothing.
            return delegate(float param0, int param1) {
            };
        }

        if (!flag)
        {
            DelegateFactory.System_Action_float_int_Event target = new DelegateFactory.System_Action_float_int_Event(func);
            System.Action<float,int> result = new System.Action<float,int>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_float_int_Event target = new DelegateFactory.System_Action_float_int_Event(func, self);
            System.Action<float,int> result = new System.Action<float,int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the value at pos against Action&lt;float,int&gt;. Argument order matters:
    /// Action&lt;int,float&gt; is a different type and is not matched here.
    /// </summary>
    bool Check_System_Action_float_int(System.IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Action<float,int>), L, pos); }
    void Push_System_Action_float_int(System.IntPtr L, System.Action<float,int> o) { ToLua.Push(L, o); }
    /// <summary>
    /// Creates an Action&lt;int,int&gt; by the same steps as Action&lt;float,int&gt;, with only the
    /// parameter types changed.
    /// </summary>
    public System.Action<int,int> System_Action_int_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) {
            return delegate(int param0, int param1) {
            };
        }

        if (!flag)
        {
            // With flag false, one wrapper instance owns func, and the returned delegate is its
            // only link to it.
            DelegateFactory.System_Action_int_int_Event target = new DelegateFactory.System_Action_int_int_Event(func);
            System.Action<int,int> result = new System.Action<int,int>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_int_int_Event target = new DelegateFactory.System_Action_int_int_Event(func, self);
            System.Action<int,int> result = new System.Action<int,int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Check and push for Action&lt;int,int&gt;, both passing straight through to TypeChecker and
    /// ToLua.
    /// </summary>
    bool Check_System_Action_int_int(System.IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Action<int,int>), L, pos); }
    void Push_System_Action_int_int(System.IntPtr L, System.Action<int,int> o) { ToLua.Push(L, o); }
    /// <summary>
    /// Creates an Action&lt;string, UnityWebRequest&gt;. The request object reaches the Lua side
    /// through the wrapper.
    /// </summary>
    public System.Action<string,UnityEngine.Networking.UnityWebRequest> System_Action_string_UnityEngine_Networking_UnityWebRequest(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) {
            // The fallback reads neither the string nor the UnityWebRequest, so invoking it leaves
            // the request exactly as it was.
            return delegate(string param0, UnityEngine.Networking.UnityWebRequest param1) {
            };
        }

        if (!flag)
        {
            DelegateFactory.System_Action_string_UnityEngine_Networking_UnityWebRequest_Event target = new DelegateFactory.System_Action_string_UnityEngine_Networking_UnityWebRequest_Event(func);
            System.Action<string,UnityEngine.Networking.UnityWebRequest> result = new System.Action<string,UnityEngine.Networking.UnityWebRequest>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_string_UnityEngine_Networking_UnityWebRequest_Event target = new DelegateFactory.System_Action_string_UnityEngine_Networking_UnityWebRequest_Event(func, self);
            System.Action<string,UnityEngine.Networking.UnityWebRequest> result = new System.Action<string,UnityEngine.Networking.UnityWebRequest>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// The typeof uses the fully qualified UnityEngine.Networking.UnityWebRequest, matching the
    /// factory's signature.
    /// </summary>
    bool Check_System_Action_string_UnityEngine_Networking_UnityWebRequest(System.IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Action<string,UnityEngine.Networking.UnityWebRequest>), L, pos); }
    void Push_System_Action_string_UnityEngine_Networking_UnityWebRequest(System.IntPtr L, System.Action<string,UnityEngine.Networking.UnityWebRequest> o) { ToLua.Push(L, o); }
    /// <summary>
    /// Creates an Action&lt;string,float&gt;. A null func gives a no-op, and otherwise the flag
    /// picks Call or CallWithSelf.
    /// </summary>
    public System.Action<string,float> System_Action_string_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) {
            return delegate(string param0, float param1) {
            };
        }

        if (!flag)
        {
            DelegateFactory.System_Action_string_float_Event target = new DelegateFactory.System_Action_string_float_Event(func);
            System.Action<string,float> result = new System.Action<string,float>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self path for Action<string,float>. The wrapper is built with both func and self,
            // and the delegate binds CallWithSelf.
            DelegateFactory.System_Action_string_float_Event target = new DelegateFactory.System_Action_string_float_Event(func, self);
            System.Action<string,float> result = new System.Action<string,float>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Check and push for Action&lt;string,float&gt;, following the same one-line pattern as every
    /// other pair here.
    /// </summary>
    bool Check_System_Action_string_float(System.IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Action<string,float>), L, pos); }
    void Push_System_Action_string_float(System.IntPtr L, System.Action<string,float> o) { ToLua.Push(L, o); }
    /// <summary>
    /// Creates an Action&lt;GameObject,int&gt; backed by the Lua function.
    /// </summary>
    public System.Action<UnityEngine.GameObject,int> System_Action_UnityEngine_GameObject_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) {
            // The fallback ignores both the GameObject and the int, so a null func leaves the
            // object untouched.
            return delegate(UnityEngine.GameObject param0, int param1) {
            };
        }

        if (!flag)
        {
            DelegateFactory.System_Action_UnityEngine_GameObject_int_Event target = new DelegateFactory.System_Action_UnityEngine_GameObject_int_Event(func);
            System.Action<UnityEngine.GameObject,int> result = new System.Action<UnityEngine.GameObject,int>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_UnityEngine_GameObject_int_Event target = new DelegateFactory.System_Action_UnityEngine_GameObject_int_Event(func, self);
            System.Action<UnityEngine.GameObject,int> result = new System.Action<UnityEngine.GameObject,int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the value at pos against Action&lt;UnityEngine.GameObject,int&gt; through
    /// TypeChecker.
    /// </summary>
    bool Check_System_Action_UnityEngine_GameObject_int(System.IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.GameObject,int>), L, pos); }
    void Push_System_Action_UnityEngine_GameObject_int(System.IntPtr L, System.Action<UnityEngine.GameObject,int> o) { ToLua.Push(L, o); }
    /// <summary>
    /// Creates an AnimationEventCtrl.StringDelegate, a delegate that takes one string and returns
    /// nothing.
    /// </summary>
    public AnimationEventCtrl.StringDelegate AnimationEventCtrl_StringDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) {
            // The fallback accepts the string and discards it, so an event delivered to it has no
            // effect.
            return delegate(string param0) {
            };
        }

        if (!flag)
        {
            DelegateFactory.AnimationEventCtrl_StringDelegate_Event target = new DelegateFactory.AnimationEventCtrl_StringDelegate_Event(func);
            AnimationEventCtrl.StringDelegate result = new AnimationEventCtrl.StringDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.AnimationEventCtrl_StringDelegate_Event target = new DelegateFactory.AnimationEventCtrl_StringDelegate_Event(func, self);
            AnimationEventCtrl.StringDelegate result = new AnimationEventCtrl.StringDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Check and push for AnimationEventCtrl.StringDelegate. Note that the ResFormatConfigCallback
    /// at the top also takes a string, yet it is a distinct type and is checked separately.
    /// </summary>
    bool Check_AnimationEventCtrl_StringDelegate(System.IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(AnimationEventCtrl.StringDelegate), L, pos); }
    void Push_AnimationEventCtrl_StringDelegate(System.IntPtr L, AnimationEventCtrl.StringDelegate o) { ToLua.Push(L, o); }
    /// <summary>
    /// Creates an Action&lt;RenderTexture&gt;. The texture argument reaches the Lua side through
    /// the wrapper.
    /// </summary>
    public System.Action<UnityEngine.RenderTexture> System_Action_UnityEngine_RenderTexture(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) {
            // The fallback never touches the RenderTexture it is given.
            return delegate(UnityEngine.RenderTexture param0) {
            };
        }

        if (!flag)
        {
            DelegateFactory.System_Action_UnityEngine_RenderTexture_Event target = new DelegateFactory.System_Action_UnityEngine_RenderTexture_Event(func);
            System.Action<UnityEngine.RenderTexture> result = new System.Action<UnityEngine.RenderTexture>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_UnityEngine_RenderTexture_Event target = new DelegateFactory.System_Action_UnityEngine_RenderTexture_Event(func, self);
            System.Action<UnityEngine.RenderTexture> result = new System.Action<UnityEngine.RenderTexture>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Check and push for Action&lt;UnityEngine.RenderTexture&gt;, both delegating fully to the
    /// library calls shown.
    /// </summary>
    bool Check_System_Action_UnityEngine_RenderTexture(System.IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.RenderTexture>), L, pos); }
    void Push_System_Action_UnityEngine_RenderTexture(System.IntPtr L, System.Action<UnityEngine.RenderTexture> o) { ToLua.Push(L, o); }
    /// <summary>
    /// Creates a Func&lt;LogType, object, bool&gt;. The Lua function receives a log type and an
    /// object and answers a bool.
    /// </summary>
    public System.Func<UnityEngine.LogType,object,bool> System_Func_UnityEngine_LogType_object_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) {
            // The fallback returns false for every input. For example, LogType.Error with any
            // object yields false.
            return delegate(UnityEngine.LogType param0, object param1) {
                return default(bool);
            };
        }

        if (!flag)
        {
            DelegateFactory.System_Func_UnityEngine_LogType_object_bool_Event target = new DelegateFactory.System_Func_UnityEngine_LogType_object_bool_Event(func);
            System.Func<UnityEngine.LogType,object,bool> result = new System.Func<UnityEngine.LogType,object,bool>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Func_UnityEngine_LogType_object_bool_Event target = new DelegateFactory.System_Func_UnityEngine_LogType_object_bool_Event(func, self);
            System.Func<UnityEngine.LogType,object,bool> result = new System.Func<UnityEngine.LogType,object,bool>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the value at pos against Func&lt;LogType, object, bool&gt;. All three generic
    /// arguments must match.
    /// </summary>
    bool Check_System_Func_UnityEngine_LogType_object_bool(System.IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Func<UnityEngine.LogType,object,bool>), L, pos); }
    void Push_System_Func_UnityEngine_LogType_object_bool(System.IntPtr L, System.Func<UnityEngine.LogType,object,bool> o) { ToLua.Push(L, o); }
    /// <summary>
    /// Creates a DOTween DOGetter&lt;float&gt;. DOTween reads a tweened value through a getter, so
    /// here the reads come from the Lua function.
    /// </summary>
    public DG.Tweening.Core.DOGetter<float> DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) {
            // The fallback getter always returns 0f. For example, a tween given this getter reads
            // 0 as the current value.
            return delegate() {
                return default(float);
            };
        }

        if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_float_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_float_Event(func);
            DG.Tweening.Core.DOGetter<float> result = new DG.Tweening.Core.DOGetter<float>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_float_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_float_Event(func, self);
            DG.Tweening.Core.DOGetter<float> result = new DG.Tweening.Core.DOGetter<float>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_float(System.IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<float>), L, pos); }
    void Push_DG_Tweening_Core_DOGetter_float(System.IntPtr L, DG.Tweening.Core.DOGetter<float> o) { ToLua.Push(L, o); }
    /// <summary>
    /// Creates a DOTween DOSetter&lt;float&gt;, through which the tween's computed values are
    /// written to the Lua side.
    /// </summary>
    public DG.Tweening.Core.DOSetter<float> DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) {
            // The fallback setter discards each value. A tween driven through it still advances,
            // but each value written is lost.
            return delegate(float param0) {
            };
        }

        if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_float_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_float_Event(func);
            DG.Tweening.Core.DOSetter<float> result = new DG.Tweening.Core.DOSetter<float>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_float_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_float_Event(func, self);
            DG.Tweening.Core.DOSetter<float> result = new DG.Tweening.Core.DOSetter<float>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Check and push for DOSetter&lt;float&gt;. The getter and setter are separate delegate types,
    /// and each has its own pair of methods.
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_float(System.IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<float>), L, pos); }
    void Push_DG_Tweening_Core_DOSetter_float(System.IntPtr L, DG.Tweening.Core.DOSetter<float> o) { ToLua.Push(L, o); }
    /// <summary>
    /// Creates a DOGetter&lt;double&gt; by the same steps as the float getter, with double as the
    /// result type.
    /// </summary>
    public DG.Tweening.Core.DOGetter<double> DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) {
            // The fallback returns 0.0, the default for double.
            return delegate() {
                return default(double);
            };
        }

        if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_double_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_double_Event(func);
            DG.Tweening.Core.DOGetter<double> result = new DG.Tweening.Core.DOGetter<double>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_double_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_double_Event(func, self);
            DG.Tweening.Core.DOGetter<double> result = new DG.Tweening.Core.DOGetter<double>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_double(System.IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<double>), L, pos); }
    void Push_DG_Tweening_Core_DOGetter_double(System.IntPtr L, DG.Tweening.Core.DOGetter<double> o) { ToLua.Push(L, o); }
    /// <summary>
    /// Creates a DOSetter&lt;double&gt;. A null func yields a setter that drops every double it is
    /// given.
    /// </summary>
    public DG.Tweening.Core.DOSetter<double> DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) {
            return delegate(double param0) {
            };
        }

        if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_double_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_double_Event(func);
            DG.Tweening.Core.DOSetter<double> result = new DG.Tweening.Core.DOSetter<double>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_double_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_double_Event(func, self);
            DG.Tweening.Core.DOSetter<double> result = new DG.Tweening.Core.DOSetter<double>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Check and push for DOSetter&lt;double&gt;, matching only the double instantiation and not
    /// the float or int ones.
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_double(System.IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<double>), L, pos); }
    void Push_DG_Tweening_Core_DOSetter_double(System.IntPtr L, DG.Tweening.Core.DOSetter<double> o) { ToLua.Push(L, o); }
    /// <summary>
    /// Creates a DOGetter&lt;int&gt;. The fallback for a null func returns 0, and otherwise the
    /// wrapper supplies each value.
    /// </summary>
    public DG.Tweening.Core.DOGetter<int> DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) {
            return delegate() {
                return default(int);
            };
        }

        if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_int_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_int_Event(func);
            DG.Tweening.Core.DOGetter<int> result = new DG.Tweening.Core.DOGetter<int>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, the int getter binds CallWithSelf on a wrapper holding self, exactly
            // as the float and double getters do.
            DelegateFactory.DG_Tweening_Core_DOGetter_int_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_int_Event(func, self);
            DG.Tweening.Core.DOGetter<int> result = new DG.Tweening.Core.DOGetter<int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_int(System.IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<int>), L, pos); }
    void Push_DG_Tweening_Core_DOGetter_int(System.IntPtr L, DG.Tweening.Core.DOGetter<int> o) { ToLua.Push(L, o); }
    /// <summary>
    /// Creates a DOSetter&lt;int&gt;, the last of the getter and setter pairs here. It completes
    /// the float, double and int set.
    /// </summary>
    public DG.Tweening.Core.DOSetter<int> DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) {
            // The fallback ignores each int written to it, so values set through it are lost.
            return delegate(int param0) {
            };
        }

        if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_int_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_int_Event(func);
            DG.Tweening.Core.DOSetter<int> result = new DG.Tweening.Core.DOSetter<int>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_int_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_int_Event(func, self);
            DG.Tweening.Core.DOSetter<int> result = new DG.Tweening.Core.DOSetter<int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Returns whether the value at pos is a DOSetter&lt;int&gt;, as judged by
    /// TypeChecker.CheckDelegateType.
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_int(System.IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<int>), L, pos); }
    /// <summary>
    /// Pushes an existing DOSetter&lt;int&gt; through ToLua.Push without wrapping it again.
    /// </summary>
    void Push_DG_Tweening_Core_DOSetter_int(System.IntPtr L, DG.Tweening.Core.DOSetter<int> o) { ToLua.Push(L, o); }
}
