/*
 * Exposes three DOTween extension methods on RectTransform (shake rotation, shake position, punch
 * rotation, punch scale) to Lua scripts as native callbacks. Each callback reads its arguments
 * from the Lua stack, with the RectTransform receiver at index 1. It picks a C# overload by
 * argument count and, for the shake methods, by the runtime type of the value at index 3. It then
 * calls the tween method and pushes the resulting Tweener back as the single Lua return value. Any
 * C# exception raised along the way is caught and turned into a Lua error, so it never unwinds
 * through the native Lua frames.
 */
using System;

using LuaInterface;
using DG.Tweening;

    public partial class UnityEngine_RectTransformWrap
    {

    /// <summary>
    /// Lua-callable wrapper for RectTransform.DOShakeRotation. The attribute marks the static
    /// method as a reverse P/Invoke target, which Mono and IL2CPP ahead-of-time builds require
    /// before native code can call a managed function pointer. Dispatch runs in two steps: the
    /// total stack size picks the arity, then a type test on index 3 and onward picks the
    /// float-strength or Vector3-strength overload of that arity.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int DOShakeRotation(IntPtr L)
        {
            try
            {
                // The count includes the receiver, so a Lua call rt:DOShakeRotation(1) arrives
                // here with count 2, not 1.
                int count = LuaDLL.lua_gettop(L);

                // Receiver and duration only. No type test is needed because only one overload
                // takes a single argument; luaL_checknumber still raises a Lua error if index 2 is
                // not a number.
                if (count == 2)
                {
                    // CheckObject validates that index 1 is a RectTransform and raises a Lua error
                    // otherwise. This is why the receiver is read with the checked call in every
                    // branch, while later arguments already vetted by TypeChecker use unchecked
                    // reads.
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    // Lua numbers are doubles; the cast to float drops precision, so a duration of
                    // 0.1 becomes the nearest single-precision value.
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    // Starts the tween on this RectTransform and keeps the returned Tweener, so
                    // Lua can chain settings on it or kill it.
                    DG.Tweening.Tweener o = obj.DOShakeRotation(arg0);
                    // Pushing the Tweener as an object lets Lua hold a reference to it. Returning
                    // 1 tells the Lua runtime that exactly one result was pushed.
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 3 && TypeChecker.CheckTypes<System.Single>(L, 3))
                {
                    // Float strength variant. For count 3, the float test runs before the Vector3
                    // test, and the first match wins. Example: rt:DOShakeRotation(1, 90) has count
                    // 3 with a number at index 3, so this branch calls DOShakeRotation(1f, 90f).
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    // lua_tonumber does no validation of its own. It is safe to use here only
                    // because CheckTypes has already confirmed that index 3 holds a
                    // float-compatible value.
                    System.Single arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                    DG.Tweening.Tweener o = obj.DOShakeRotation(arg0, arg1);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Vector3>(L, 3))
                {
                    // Vector3 strength variant, which shakes each axis by its own amount. Example:
                    // rt:DOShakeRotation(0.5, Vector3(0, 0, 30)) reaches this branch and limits
                    // the shake to the z axis.
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
                    DG.Tweening.Tweener o = obj.DOShakeRotation(arg0, arg1);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 4 && TypeChecker.CheckTypes<System.Single, System.Int32>(L, 3))
                {
                    // CheckTypes with several type arguments tests consecutive stack slots
                    // starting at index 3. Here it checks index 3 as float and index 4 as int
                    // before anything is read.
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    System.Single arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                    // The double-to-int cast truncates toward zero. A vibrato of 10.9 passed from
                    // Lua becomes 10, and -2.7 becomes -2.
                    System.Int32 arg2 = (int)LuaDLL.lua_tonumber(L, 4);
                    DG.Tweening.Tweener o = obj.DOShakeRotation(arg0, arg1, arg2);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Vector3, System.Int32>(L, 3))
                {
                    // Same vibrato handling as the float branch above, but index 3 is converted
                    // with ToVector3 because the type test proved it is a vector.
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
                    System.Int32 arg2 = (int)LuaDLL.lua_tonumber(L, 4);
                    DG.Tweening.Tweener o = obj.DOShakeRotation(arg0, arg1, arg2);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 5 && TypeChecker.CheckTypes<System.Single, System.Int32, System.Single>(L, 3))
                {
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    System.Single arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                    System.Int32 arg2 = (int)LuaDLL.lua_tonumber(L, 4);
                    // The fifth stack slot maps to the fourth C# argument because index 1 is the
                    // receiver. Keep this offset of one in mind when adding or reordering
                    // parameters.
                    System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 5);
                    DG.Tweening.Tweener o = obj.DOShakeRotation(arg0, arg1, arg2, arg3);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 5 && TypeChecker.CheckTypes<UnityEngine.Vector3, System.Int32, System.Single>(L, 3))
                {
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
                    System.Int32 arg2 = (int)LuaDLL.lua_tonumber(L, 4);
                    System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 5);
                    DG.Tweening.Tweener o = obj.DOShakeRotation(arg0, arg1, arg2, arg3);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 6 && TypeChecker.CheckTypes<System.Single, System.Int32, System.Single, System.Boolean>(L, 3))
                {
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    System.Single arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                    System.Int32 arg2 = (int)LuaDLL.lua_tonumber(L, 4);
                    System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 5);
                    // Reads index 6 as a Lua boolean. CheckTypes has already required it to be a
                    // boolean, so a number or string there sends the call to the error path below
                    // instead.
                    System.Boolean arg4 = LuaDLL.lua_toboolean(L, 6);
                    DG.Tweening.Tweener o = obj.DOShakeRotation(arg0, arg1, arg2, arg3, arg4);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 6 && TypeChecker.CheckTypes<UnityEngine.Vector3, System.Int32, System.Single, System.Boolean>(L, 3))
                {
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
                    System.Int32 arg2 = (int)LuaDLL.lua_tonumber(L, 4);
                    System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 5);
                    System.Boolean arg4 = LuaDLL.lua_toboolean(L, 6);
                    DG.Tweening.Tweener o = obj.DOShakeRotation(arg0, arg1, arg2, arg3, arg4);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 7 && TypeChecker.CheckTypes<System.Single, System.Int32, System.Single, System.Boolean, DG.Tweening.ShakeRandomnessMode>(L, 3))
                {
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    System.Single arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                    System.Int32 arg2 = (int)LuaDLL.lua_tonumber(L, 4);
                    System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 5);
                    System.Boolean arg4 = LuaDLL.lua_toboolean(L, 6);
                    // The enum arrives as a boxed object from the Lua stack and is unboxed with a
                    // direct cast. For DOShakeRotation this mode sits at index 7, right after the
                    // single boolean.
                    DG.Tweening.ShakeRandomnessMode arg5 = (DG.Tweening.ShakeRandomnessMode)ToLua.ToObject(L, 7);
                    DG.Tweening.Tweener o = obj.DOShakeRotation(arg0, arg1, arg2, arg3, arg4, arg5);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 7 && TypeChecker.CheckTypes<UnityEngine.Vector3, System.Int32, System.Single, System.Boolean, DG.Tweening.ShakeRandomnessMode>(L, 3))
                {
                    // The most specific Vector3 overload: receiver, duration, per-axis strength,
                    // vibrato, randomness, the boolean flag and the randomness mode, for seven
                    // stack slots in all.
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
                    System.Int32 arg2 = (int)LuaDLL.lua_tonumber(L, 4);
                    System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 5);
                    System.Boolean arg4 = LuaDLL.lua_toboolean(L, 6);
                    DG.Tweening.ShakeRandomnessMode arg5 = (DG.Tweening.ShakeRandomnessMode)ToLua.ToObject(L, 7);
                    DG.Tweening.Tweener o = obj.DOShakeRotation(arg0, arg1, arg2, arg3, arg4, arg5);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                // Reached when no branch matched. Examples: count 1 (no duration), count 8 or
                // more, or count 3 with a string at index 3. The message names the method so the
                // Lua error can be traced to this binding.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.DOShakeRotation");
            }
            catch(Exception e)
            {
                // Exceptions thrown by the checks above or by the tween call itself are converted
                // into a Lua error here. Letting a managed exception escape a native callback
                // would corrupt the Lua call stack.
                return LuaDLL.toluaL_exception(L, e);
            }
        }

    /// <summary>
    /// Lua-callable wrapper for RectTransform.DOShakePosition. It uses the same two-step dispatch
    /// as DOShakeRotation: arity first, then the float-or-Vector3 test on index 3. The difference
    /// is the extra boolean parameter, which shifts the randomness mode one slot later.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int DOShakePosition(IntPtr L)
        {
            try
            {
                // Counts the receiver too. Valid calls therefore have between 2 and 8 stack
                // entries, and anything else falls through to the error.
                int count = LuaDLL.lua_gettop(L);

                if (count == 2)
                {
                    // Duration-only form, the only branch with no TypeChecker guard;
                    // luaL_checknumber is the sole validation of index 2.
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    DG.Tweening.Tweener o = obj.DOShakePosition(arg0);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 3 && TypeChecker.CheckTypes<System.Single>(L, 3))
                {
                    // Uniform float strength. It is tested before the Vector3 form of the same
                    // count, mirroring the order used for DOShakeRotation.
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    System.Single arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                    DG.Tweening.Tweener o = obj.DOShakePosition(arg0, arg1);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Vector3>(L, 3))
                {
                    // Per-axis strength. Example: rt:DOShakePosition(0.3, Vector3(10, 0, 0))
                    // reaches this branch and shakes only along x.
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
                    DG.Tweening.Tweener o = obj.DOShakePosition(arg0, arg1);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 4 && TypeChecker.CheckTypes<System.Single, System.Int32>(L, 3))
                {
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    System.Single arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                    // The int cast truncates toward zero, so a vibrato of 5.5 becomes 5.
                    System.Int32 arg2 = (int)LuaDLL.lua_tonumber(L, 4);
                    DG.Tweening.Tweener o = obj.DOShakePosition(arg0, arg1, arg2);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Vector3, System.Int32>(L, 3))
                {
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
                    System.Int32 arg2 = (int)LuaDLL.lua_tonumber(L, 4);
                    DG.Tweening.Tweener o = obj.DOShakePosition(arg0, arg1, arg2);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 5 && TypeChecker.CheckTypes<System.Single, System.Int32, System.Single>(L, 3))
                {
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    System.Single arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                    System.Int32 arg2 = (int)LuaDLL.lua_tonumber(L, 4);
                    // Index 5 is the randomness value, read unchecked after CheckTypes confirmed
                    // it is a float.
                    System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 5);
                    DG.Tweening.Tweener o = obj.DOShakePosition(arg0, arg1, arg2, arg3);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 5 && TypeChecker.CheckTypes<UnityEngine.Vector3, System.Int32, System.Single>(L, 3))
                {
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
                    System.Int32 arg2 = (int)LuaDLL.lua_tonumber(L, 4);
                    System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 5);
                    DG.Tweening.Tweener o = obj.DOShakePosition(arg0, arg1, arg2, arg3);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 6 && TypeChecker.CheckTypes<System.Single, System.Int32, System.Single, System.Boolean>(L, 3))
                {
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    System.Single arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                    System.Int32 arg2 = (int)LuaDLL.lua_tonumber(L, 4);
                    System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 5);
                    // First boolean flag, at index 6. Both count-6 branches read it the same way
                    // and differ only in how index 3 is converted.
                    System.Boolean arg4 = LuaDLL.lua_toboolean(L, 6);
                    DG.Tweening.Tweener o = obj.DOShakePosition(arg0, arg1, arg2, arg3, arg4);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 6 && TypeChecker.CheckTypes<UnityEngine.Vector3, System.Int32, System.Single, System.Boolean>(L, 3))
                {
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
                    System.Int32 arg2 = (int)LuaDLL.lua_tonumber(L, 4);
                    System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 5);
                    System.Boolean arg4 = LuaDLL.lua_toboolean(L, 6);
                    DG.Tweening.Tweener o = obj.DOShakePosition(arg0, arg1, arg2, arg3, arg4);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 7 && TypeChecker.CheckTypes<System.Single, System.Int32, System.Single, System.Boolean, System.Boolean>(L, 3))
                {
                    // At count 7 this method expects two booleans, at indices 6 and 7.
                    // DOShakeRotation expects a randomness mode at count 7, so code that moves
                    // between the two wrappers must not reuse one layout for both.
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    System.Single arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                    System.Int32 arg2 = (int)LuaDLL.lua_tonumber(L, 4);
                    System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 5);
                    System.Boolean arg4 = LuaDLL.lua_toboolean(L, 6);
                    // Second boolean flag, at index 7. It is passed as the sixth C# argument after
                    // the first flag.
                    System.Boolean arg5 = LuaDLL.lua_toboolean(L, 7);
                    DG.Tweening.Tweener o = obj.DOShakePosition(arg0, arg1, arg2, arg3, arg4, arg5);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 7 && TypeChecker.CheckTypes<UnityEngine.Vector3, System.Int32, System.Single, System.Boolean, System.Boolean>(L, 3))
                {
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
                    System.Int32 arg2 = (int)LuaDLL.lua_tonumber(L, 4);
                    System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 5);
                    System.Boolean arg4 = LuaDLL.lua_toboolean(L, 6);
                    System.Boolean arg5 = LuaDLL.lua_toboolean(L, 7);
                    DG.Tweening.Tweener o = obj.DOShakePosition(arg0, arg1, arg2, arg3, arg4, arg5);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 8 && TypeChecker.CheckTypes<System.Single, System.Int32, System.Single, System.Boolean, System.Boolean, DG.Tweening.ShakeRandomnessMode>(L, 3))
                {
                    // Full float-strength form with eight stack slots. The randomness mode sits at
                    // index 8, one later than in DOShakeRotation.
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    System.Single arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                    System.Int32 arg2 = (int)LuaDLL.lua_tonumber(L, 4);
                    System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 5);
                    System.Boolean arg4 = LuaDLL.lua_toboolean(L, 6);
                    System.Boolean arg5 = LuaDLL.lua_toboolean(L, 7);
                    // The boxed enum is unboxed by cast. The CheckTypes call that guards this
                    // branch has already confirmed that index 8 holds a ShakeRandomnessMode.
                    DG.Tweening.ShakeRandomnessMode arg6 = (DG.Tweening.ShakeRandomnessMode)ToLua.ToObject(L, 8);
                    DG.Tweening.Tweener o = obj.DOShakePosition(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 8 && TypeChecker.CheckTypes<UnityEngine.Vector3, System.Int32, System.Single, System.Boolean, System.Boolean, DG.Tweening.ShakeRandomnessMode>(L, 3))
                {
                    // Full Vector3-strength form. It is identical to the branch above except that
                    // index 3 is converted with ToVector3.
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                    UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
                    System.Int32 arg2 = (int)LuaDLL.lua_tonumber(L, 4);
                    System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 5);
                    System.Boolean arg4 = LuaDLL.lua_toboolean(L, 6);
                    System.Boolean arg5 = LuaDLL.lua_toboolean(L, 7);
                    DG.Tweening.ShakeRandomnessMode arg6 = (DG.Tweening.ShakeRandomnessMode)ToLua.ToObject(L, 8);
                    DG.Tweening.Tweener o = obj.DOShakePosition(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                // Reached for counts below 2 or above 8, or when the types from index 3 onward
                // match neither variant of the given count.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.DOShakePosition");
            }
            catch(Exception e)
            {
                // Turns any C# exception into a Lua error, as in DOShakeRotation.
                return LuaDLL.toluaL_exception(L, e);
            }
        }

    /// <summary>
    /// Lua-callable wrapper for RectTransform.DOPunchRotation. It has one overload per arity, so
    /// dispatch uses the stack count alone with no TypeChecker tests. Each numeric argument is
    /// instead validated as it is read with luaL_checknumber, which raises a Lua error on a
    /// non-number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int DOPunchRotation(IntPtr L)
        {
            try
            {
                // Valid counts are 3, 4 and 5: the receiver, the punch vector and the duration,
                // optionally followed by vibrato and elasticity.
                int count = LuaDLL.lua_gettop(L);

                if (count == 3)
                {
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    // The punch vector is the first argument here. This differs from the shake
                    // wrappers, where a Vector3 can only appear at index 3.
                    UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
                    // Duration is required and checked. Example: rt:DOPunchRotation(Vector3(0, 0,
                    // 15), 0.4) gives count 3 and calls DOPunchRotation with 0.4f.
                    System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                    DG.Tweening.Tweener o = obj.DOPunchRotation(arg0, arg1);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 4)
                {
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
                    System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                    // Vibrato is checked as a number and then truncated toward zero, so 7.9
                    // becomes 7.
                    System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
                    DG.Tweening.Tweener o = obj.DOPunchRotation(arg0, arg1, arg2);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 5)
                {
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
                    System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                    System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
                    // Elasticity, checked as a number and narrowed from double to float.
                    System.Single arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
                    DG.Tweening.Tweener o = obj.DOPunchRotation(arg0, arg1, arg2, arg3);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                // Reached for counts outside 3 to 5, for example a call that omits the duration.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.DOPunchRotation");
            }
            catch(Exception e)
            {
                // Converts C# exceptions to a Lua error, like the other wrappers.
                return LuaDLL.toluaL_exception(L, e);
            }
        }

    /// <summary>
    /// Lua-callable wrapper for RectTransform.DOPunchScale. Its argument layout and count-only
    /// dispatch match DOPunchRotation exactly; only the tween method called differs.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int DOPunchScale(IntPtr L)
        {
            try
            {
                int count = LuaDLL.lua_gettop(L);

                if (count == 3)
                {
                    // Receiver check. A Lua call on a non-RectTransform fails here with a Lua
                    // error before any argument is read.
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
                    // Duration is required at index 3, so a two-argument call such as
                    // rt:DOPunchScale(Vector3(1, 1, 1)) has count 2 and ends at the error below.
                    System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                    DG.Tweening.Tweener o = obj.DOPunchScale(arg0, arg1);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 4)
                {
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
                    System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                    // Truncating cast after the number check, the same as the vibrato in
                    // DOPunchRotation.
                    System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
                    DG.Tweening.Tweener o = obj.DOPunchScale(arg0, arg1, arg2);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                else if (count == 5)
                {
                    UnityEngine.RectTransform obj = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
                    UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
                    System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                    System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
                    // Elasticity at index 5, the last accepted slot.
                    System.Single arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
                    DG.Tweening.Tweener o = obj.DOPunchScale(arg0, arg1, arg2, arg3);
                    ToLua.PushObject(L, o);
                    return(1);
                }
                // Reached for counts outside 3 to 5; the message names DOPunchScale.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.DOPunchScale");
            }
            catch(Exception e)
            {
                // Converts any exception from reading arguments or starting the tween into a Lua
                // error.
                return LuaDLL.toluaL_exception(L, e);
            }
        }
    }
