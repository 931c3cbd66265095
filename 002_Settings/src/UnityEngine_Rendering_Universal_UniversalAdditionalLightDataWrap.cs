/*
 * Exposes Unity's UniversalAdditionalLightData component to Lua through the ToLua binding layer.
 * Register is called with a LuaState and builds a class table whose entries point at the static
 * callbacks below. Lua then calls those callbacks through native code, and each one works on the
 * raw Lua stack pointer. Instance callbacks read the component from stack slot 1. Setters read the
 * new value from slot 2. Any exception is turned into a Lua error instead of crossing back into
 * native code.
 */
using System;
using LuaInterface;

public class UnityEngine_Rendering_Universal_UniversalAdditionalLightDataWrap
{
    /// <summary>
    /// Builds the Lua class table for the component, using MonoBehaviour as its base so inherited
    /// members resolve through the base class binding. Every RegFunction and RegVar call must come
    /// between BeginClass and EndClass so the entries attach to this class. A RegVar with a null
    /// setter makes that name read-only from Lua.
    /// </summary>
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(UnityEngine.Rendering.Universal.UniversalAdditionalLightData), typeof(UnityEngine.MonoBehaviour), "UniversalAdditionalLightData");
        // The __eq metamethod routes Lua's == on two wrapped components to op_Equality below, and
        // __tostring reuses the shared ToLua formatter.
        L.RegFunction("__eq", new LuaCSFunction(op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // These seven static constants get only a getter, so Lua scripts can read the shadow
        // resolution tier values and minimum resolution but not assign them.
        L.RegVar("AdditionalLightsShadowResolutionTierCustom", new LuaCSFunction(get_AdditionalLightsShadowResolutionTierCustom), null);
        L.RegVar("AdditionalLightsShadowResolutionTierLow", new LuaCSFunction(get_AdditionalLightsShadowResolutionTierLow), null);
        L.RegVar("AdditionalLightsShadowResolutionTierMedium", new LuaCSFunction(get_AdditionalLightsShadowResolutionTierMedium), null);
        L.RegVar("AdditionalLightsShadowResolutionTierHigh", new LuaCSFunction(get_AdditionalLightsShadowResolutionTierHigh), null);
        L.RegVar("AdditionalLightsShadowDefaultResolutionTier", new LuaCSFunction(get_AdditionalLightsShadowDefaultResolutionTier), null);
        L.RegVar("AdditionalLightsShadowDefaultCustomResolution", new LuaCSFunction(get_AdditionalLightsShadowDefaultCustomResolution), null);
        L.RegVar("AdditionalLightsShadowMinimumResolution", new LuaCSFunction(get_AdditionalLightsShadowMinimumResolution), null);
        // Instance properties that also have a setter can be both read and assigned from Lua.
        // additionalLightsShadowResolutionTier has only a getter.
        L.RegVar("usePipelineSettings", new LuaCSFunction(get_usePipelineSettings), new LuaCSFunction(set_usePipelineSettings));
        L.RegVar("additionalLightsShadowResolutionTier", new LuaCSFunction(get_additionalLightsShadowResolutionTier), null);
        L.RegVar("lightLayerMask", new LuaCSFunction(get_lightLayerMask), new LuaCSFunction(set_lightLayerMask));
        L.RegVar("customShadowLayers", new LuaCSFunction(get_customShadowLayers), new LuaCSFunction(set_customShadowLayers));
        L.RegVar("shadowLayerMask", new LuaCSFunction(get_shadowLayerMask), new LuaCSFunction(set_shadowLayerMask));
        L.RegVar("lightCookieSize", new LuaCSFunction(get_lightCookieSize), new LuaCSFunction(set_lightCookieSize));
        L.RegVar("lightCookieOffset", new LuaCSFunction(get_lightCookieOffset), new LuaCSFunction(set_lightCookieOffset));
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the static method as a callback that native code invokes through a
    /// LuaCSFunction delegate, which ahead-of-time compiled platforms need for reverse calls.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(System.IntPtr L)
    {
        try
        {
            // Exactly two operands are required, because __eq always receives the left and right
            // sides of the comparison.
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Both sides are cast to UnityEngine.Object so that Unity's overloaded == applies.
            // With that operator, a destroyed component compares equal to null, not only a
            // reference that is actually null.
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, o);
            // The return value tells Lua how many results were pushed, here the single boolean.
            return 1;
        }
        catch (Exception e)
        {
            // Converts the managed exception into a Lua error so it does not unwind across the
            // native boundary.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Static getters need no instance on the stack. They push the constant as a Lua integer and
    /// report one result.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_AdditionalLightsShadowResolutionTierCustom(System.IntPtr L)
    {
        try
        {
            // The constant is read from the component type each call, so Lua always sees the
            // current value and never keeps a copy made at registration time.
            LuaDLL.lua_pushinteger(L, UnityEngine.Rendering.Universal.UniversalAdditionalLightData.AdditionalLightsShadowResolutionTierCustom);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_AdditionalLightsShadowResolutionTierLow(System.IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushinteger(L, UnityEngine.Rendering.Universal.UniversalAdditionalLightData.AdditionalLightsShadowResolutionTierLow);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_AdditionalLightsShadowResolutionTierMedium(System.IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushinteger(L, UnityEngine.Rendering.Universal.UniversalAdditionalLightData.AdditionalLightsShadowResolutionTierMedium);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_AdditionalLightsShadowResolutionTierHigh(System.IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushinteger(L, UnityEngine.Rendering.Universal.UniversalAdditionalLightData.AdditionalLightsShadowResolutionTierHigh);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_AdditionalLightsShadowDefaultResolutionTier(System.IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushinteger(L, UnityEngine.Rendering.Universal.UniversalAdditionalLightData.AdditionalLightsShadowDefaultResolutionTier);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_AdditionalLightsShadowDefaultCustomResolution(System.IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushinteger(L, UnityEngine.Rendering.Universal.UniversalAdditionalLightData.AdditionalLightsShadowDefaultCustomResolution);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_AdditionalLightsShadowMinimumResolution(System.IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushinteger(L, UnityEngine.Rendering.Universal.UniversalAdditionalLightData.AdditionalLightsShadowMinimumResolution);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Instance getters expect the component in slot 1. They declare o outside the try block so the
    /// catch handler can pass whatever was fetched, possibly null, along with a nil-index message.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_usePipelineSettings(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            // If slot 1 holds an object of another type, this cast throws InvalidCastException. If
            // it holds null, the property read on the next line throws instead. Both cases end up
            // in the catch block.
            UnityEngine.Rendering.Universal.UniversalAdditionalLightData obj = (UnityEngine.Rendering.Universal.UniversalAdditionalLightData)o;
            bool ret = obj.usePipelineSettings;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // Passing o and the message lets the error path report indexing a nil value when slot
            // 1 held no component.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index usePipelineSettings on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_additionalLightsShadowResolutionTier(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UnityEngine.Rendering.Universal.UniversalAdditionalLightData obj = (UnityEngine.Rendering.Universal.UniversalAdditionalLightData)o;
            // The tier comes back as a plain int, so Lua can compare it directly with the integer
            // constants exposed above, such as AdditionalLightsShadowResolutionTierLow.
            int ret = obj.additionalLightsShadowResolutionTier;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index additionalLightsShadowResolutionTier on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_lightLayerMask(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UnityEngine.Rendering.Universal.UniversalAdditionalLightData obj = (UnityEngine.Rendering.Universal.UniversalAdditionalLightData)o;
            // LightLayerEnum is an enum, so it is pushed through the generic ToLua.Push overload
            // and not as a raw integer.
            UnityEngine.Rendering.Universal.LightLayerEnum ret = obj.lightLayerMask;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightLayerMask on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_customShadowLayers(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UnityEngine.Rendering.Universal.UniversalAdditionalLightData obj = (UnityEngine.Rendering.Universal.UniversalAdditionalLightData)o;
            bool ret = obj.customShadowLayers;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index customShadowLayers on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_shadowLayerMask(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UnityEngine.Rendering.Universal.UniversalAdditionalLightData obj = (UnityEngine.Rendering.Universal.UniversalAdditionalLightData)o;
            UnityEngine.Rendering.Universal.LightLayerEnum ret = obj.shadowLayerMask;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowLayerMask on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_lightCookieSize(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UnityEngine.Rendering.Universal.UniversalAdditionalLightData obj = (UnityEngine.Rendering.Universal.UniversalAdditionalLightData)o;
            // Vector2 is a value type, so Lua receives the value at the moment of the read.
            // Changing that Lua value later does not change the component until it is assigned
            // back through set_lightCookieSize.
            UnityEngine.Vector2 ret = obj.lightCookieSize;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightCookieSize on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_lightCookieOffset(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UnityEngine.Rendering.Universal.UniversalAdditionalLightData obj = (UnityEngine.Rendering.Universal.UniversalAdditionalLightData)o;
            UnityEngine.Vector2 ret = obj.lightCookieOffset;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightCookieOffset on a nil value");
        }
    }

    /// <summary>
    /// Setters return zero because they push nothing. The component is fetched before the argument
    /// so that o is already set if the argument check then fails.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_usePipelineSettings(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UnityEngine.Rendering.Universal.UniversalAdditionalLightData obj = (UnityEngine.Rendering.Universal.UniversalAdditionalLightData)o;
            // luaL_checkboolean rejects a non-boolean value in slot 2 with a Lua error before the
            // property is touched.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.usePipelineSettings = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index usePipelineSettings on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_lightLayerMask(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UnityEngine.Rendering.Universal.UniversalAdditionalLightData obj = (UnityEngine.Rendering.Universal.UniversalAdditionalLightData)o;
            // CheckObject validates slot 2 against LightLayerEnum before the unboxing cast. A
            // value of another type raises an error, and the mask is not assigned.
            UnityEngine.Rendering.Universal.LightLayerEnum arg0 = (UnityEngine.Rendering.Universal.LightLayerEnum)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.Universal.LightLayerEnum));
            // This replaces the whole mask. To add or remove a single layer, a Lua caller must
            // read lightLayerMask, combine the values and write the result back.
            obj.lightLayerMask = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightLayerMask on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_customShadowLayers(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UnityEngine.Rendering.Universal.UniversalAdditionalLightData obj = (UnityEngine.Rendering.Universal.UniversalAdditionalLightData)o;
            // The setter writes only this flag. It does not touch shadowLayerMask, so a script
            // that enables custom shadow layers normally assigns that mask as well.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.customShadowLayers = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index customShadowLayers on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_shadowLayerMask(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UnityEngine.Rendering.Universal.UniversalAdditionalLightData obj = (UnityEngine.Rendering.Universal.UniversalAdditionalLightData)o;
            // Same type check as the light layer setter. Here the validated value replaces
            // shadowLayerMask.
            UnityEngine.Rendering.Universal.LightLayerEnum arg0 = (UnityEngine.Rendering.Universal.LightLayerEnum)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.Universal.LightLayerEnum));
            obj.shadowLayerMask = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowLayerMask on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_lightCookieSize(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UnityEngine.Rendering.Universal.UniversalAdditionalLightData obj = (UnityEngine.Rendering.Universal.UniversalAdditionalLightData)o;
            // The size is converted from slot 2 with ToLua.ToVector2 and not with a Check call, so
            // there is no explicit type check here as there is for the enum and boolean setters.
            UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
            // Assigning the property stores the converted Vector2 on the component. Vector2 is a
            // struct, so later changes to the Lua value do not carry over.
            obj.lightCookieSize = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightCookieSize on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_lightCookieOffset(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UnityEngine.Rendering.Universal.UniversalAdditionalLightData obj = (UnityEngine.Rendering.Universal.UniversalAdditionalLightData)o;
            // The offset is converted the same way as the cookie size, then written in one
            // assignment. A Lua caller that wants to change only one axis must read the offset,
            // modify it and write the whole vector back.
            UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
            obj.lightCookieOffset = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // The error path matches the other setters: an exception from the cast, the conversion
            // or the assignment becomes a Lua error that includes the nil-index message.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightCookieOffset on a nil value");
        }
    }
}
