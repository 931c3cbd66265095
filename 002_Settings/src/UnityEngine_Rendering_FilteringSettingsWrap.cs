/*
 * Exposes Unity's FilteringSettings struct to Lua through the tolua binding layer. Register builds
 * a Lua class table that maps "New" to an argument-count-dispatched constructor, wires Equals,
 * GetHashCode, __eq and __tostring, and gives each field a getter, plus a setter for all but
 * defaultValue. Every callback reads its arguments from the Lua stack, works on the struct, pushes
 * its results and returns how many values it pushed. Because the struct is a value type, callbacks
 * that change or use self write it back to stack slot 1 with SetBack. Any exception is caught and
 * reported to Lua through toluaL_exception.
 */
using System;
using IntPtr = System.IntPtr;
using LuaCSFunction = global::LuaInterface.LuaCSFunction;

public class UnityEngine_Rendering_FilteringSettingsWrap
{
    /// <summary>
    /// Must be given the Lua state before scripts use FilteringSettings, and the calls between
    /// BeginClass and EndClass fill that one class table.
    /// </summary>
    public static void Register(global::LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(UnityEngine.Rendering.FilteringSettings), null, "FilteringSettings");
        L.RegFunction("Equals", Equals);
        L.RegFunction("GetHashCode", GetHashCode);

        // Lua scripts create instances as FilteringSettings.New(...), and the overload is chosen
        // by how many arguments were passed.
        L.RegFunction("New", _CreateUnityEngine_Rendering_FilteringSettings);
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", global::LuaInterface.ToLua.op_ToString);

        // The null setter makes defaultValue read-only from Lua.
        L.RegVar("defaultValue", get_defaultValue, null);
        L.RegVar("renderQueueRange", get_renderQueueRange, set_renderQueueRange);
        L.RegVar("layerMask", get_layerMask, set_layerMask);
        L.RegVar("renderingLayerMask", get_renderingLayerMask, set_renderingLayerMask);
        L.RegVar("excludeMotionVectorObjects", get_excludeMotionVectorObjects, set_excludeMotionVectorObjects);
        L.RegVar("sortingLayerRange", get_sortingLayerRange, set_sortingLayerRange);
        L.EndClass();
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static int _CreateUnityEngine_Rendering_FilteringSettings(IntPtr L)
    {
        try
        {
            // lua_gettop gives the number of arguments on the stack, and that count alone selects
            // the branch; the argument types are not checked first.
            int count = global::LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                // With no arguments the struct's default value is pushed, so every field keeps its
                // type default.
                global::LuaInterface.ToLua.PushValue(L, new UnityEngine.Rendering.FilteringSettings());
                return 1;
            }
            else if (count == 1)
            {
                // Slot 1 is read as a nullable RenderQueueRange, so the constructor receives a
                // Nullable rather than a plain range.
                global::System.Nullable<UnityEngine.Rendering.RenderQueueRange> renderQueueRange = global::LuaInterface.ToLua.CheckNullable<UnityEngine.Rendering.RenderQueueRange>(L, 1);
                // Missing values are filled in: -1 sets every bit of the int layer mask and
                // UInt32.MaxValue every bit of the rendering layer mask. So New(range) builds the
                // same value as New(range, -1, 4294967295, 0).
                UnityEngine.Rendering.FilteringSettings obj = new UnityEngine.Rendering.FilteringSettings(renderQueueRange, -1, UInt32.MaxValue, 0);
                global::LuaInterface.ToLua.PushValue(L, obj);
                return 1;
            }
            else if (count == 2)
            {
                global::System.Nullable<UnityEngine.Rendering.RenderQueueRange> renderQueueRange = global::LuaInterface.ToLua.CheckNullable<UnityEngine.Rendering.RenderQueueRange>(L, 1);
                // luaL_checknumber yields a double, and the cast truncates toward zero, so 5.9
                // becomes layer mask 5.
                int layerMask = (int)global::LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                UnityEngine.Rendering.FilteringSettings obj = new UnityEngine.Rendering.FilteringSettings(renderQueueRange, layerMask, UInt32.MaxValue, 0);
                global::LuaInterface.ToLua.PushValue(L, obj);
                return 1;
            }
            else if (count == 3)
            {
                global::System.Nullable<UnityEngine.Rendering.RenderQueueRange> renderQueueRange = global::LuaInterface.ToLua.CheckNullable<UnityEngine.Rendering.RenderQueueRange>(L, 1);
                int layerMask = (int)global::LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                // A Lua number is a double, so 4294967295 is exact and survives the cast to uint
                // unchanged.
                uint renderingLayerMask = (uint)global::LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                UnityEngine.Rendering.FilteringSettings obj = new UnityEngine.Rendering.FilteringSettings(renderQueueRange, layerMask, renderingLayerMask, 0);
                global::LuaInterface.ToLua.PushValue(L, obj);
                return 1;
            }
            else if (count == 4)
            {
                global::System.Nullable<UnityEngine.Rendering.RenderQueueRange> renderQueueRange = global::LuaInterface.ToLua.CheckNullable<UnityEngine.Rendering.RenderQueueRange>(L, 1);
                int layerMask = (int)global::LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                uint renderingLayerMask = (uint)global::LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                // Here the flag is read as a number and passed as an int, so Lua passes 0 or 1,
                // whereas set_excludeMotionVectorObjects takes a Lua boolean.
                int excludeMotionVectorObjects = (int)global::LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                UnityEngine.Rendering.FilteringSettings obj = new UnityEngine.Rendering.FilteringSettings(renderQueueRange, layerMask, renderingLayerMask, excludeMotionVectorObjects);
                global::LuaInterface.ToLua.PushValue(L, obj);
                return 1;
            }
            // Five or more arguments reach this point and raise a Lua error naming the
            // constructor.
            return global::LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Rendering.FilteringSettings.New");
        }
        catch (Exception e)
        {
            // Turns the managed exception into a Lua error, so the script sees an error, not a
            // crash in the host.
            return global::LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static int Equals(IntPtr L)
    {
        try
        {
            int count = global::LuaInterface.LuaDLL.lua_gettop(L);

            // The typed check is tried before the object branch, so a FilteringSettings argument
            // reaches the struct-to-struct Equals overload.
            if (count == 2 && (global::LuaInterface.TypeChecker.CheckTypes<UnityEngine.Rendering.FilteringSettings>(L, 2)))
            {
                UnityEngine.Rendering.FilteringSettings self = (UnityEngine.Rendering.FilteringSettings)global::LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.FilteringSettings));
                UnityEngine.Rendering.FilteringSettings rhs = global::LuaInterface.StackTraits<UnityEngine.Rendering.FilteringSettings>.To.Invoke(L, 2);
                bool o = self.Equals(rhs);
                global::LuaInterface.LuaDLL.lua_pushboolean(L, o);
                // self is a copy unboxed from slot 1, so it is written back to keep the Lua-side
                // value in step with it.
                global::LuaInterface.ToLua.SetBack(L, 1, self);
                return 1;
            }
            else if (count == 2 && (global::LuaInterface.TypeChecker.CheckTypes<object>(L, 2)))
            {
                // Reached for any other argument that passes the object check; the value is then
                // compared through Equals(object).
                UnityEngine.Rendering.FilteringSettings self = (UnityEngine.Rendering.FilteringSettings)global::LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.FilteringSettings));
                object other = global::LuaInterface.ToLua.ToVarObject(L, 2);
                bool o = self.Equals(other);
                global::LuaInterface.LuaDLL.lua_pushboolean(L, o);
                global::LuaInterface.ToLua.SetBack(L, 1, self);
                return 1;
            }
            // Reached when the count is not 2 or neither type check passes.
            return global::LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.FilteringSettings.Equals");
        }
        catch (Exception e)
        {
            return global::LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static int GetHashCode(IntPtr L)
    {
        try
        {
            // Exactly one argument, self, is required; any other count is turned into a Lua error
            // by the catch.
            global::LuaInterface.ToLua.CheckArgsCount(L, 1);
            UnityEngine.Rendering.FilteringSettings self = (UnityEngine.Rendering.FilteringSettings)global::LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.FilteringSettings));
            int o = self.GetHashCode();
            // The hash is pushed as a Lua integer.
            global::LuaInterface.LuaDLL.lua_pushinteger(L, o);
            global::LuaInterface.ToLua.SetBack(L, 1, self);
            return 1;
        }
        catch (Exception e)
        {
            return global::LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            // Both operands must be present; this is what the __eq metamethod registered above
            // calls.
            global::LuaInterface.ToLua.CheckArgsCount(L, 2);
            // Both operands are converted with To rather than Check, and the result is the
            // struct's own == operator.
            UnityEngine.Rendering.FilteringSettings lhs = global::LuaInterface.StackTraits<UnityEngine.Rendering.FilteringSettings>.To.Invoke(L, 1);
            UnityEngine.Rendering.FilteringSettings rhs = global::LuaInterface.StackTraits<UnityEngine.Rendering.FilteringSettings>.To.Invoke(L, 2);
            bool o = lhs == rhs;
            global::LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return global::LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static int get_defaultValue(IntPtr L)
    {
        try
        {
            // The static defaultValue is pushed as a fresh value each time, so changing the copy
            // in Lua does not alter the static.
            global::LuaInterface.ToLua.PushValue(L, UnityEngine.Rendering.FilteringSettings.defaultValue);
            return 1;
        }
        catch (Exception e)
        {
            return global::LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static int get_renderQueueRange(IntPtr L)
    {
        // Declared outside the try so the catch can hand the indexed object to toluaL_exception
        // along with the nil-index message.
        object o = null;

        try
        {
            // Slot 1 is the instance being indexed. If it is nil, the unboxing cast below throws
            // NullReferenceException, and the catch reports the nil-index message.
            o = global::LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.FilteringSettings obj = (UnityEngine.Rendering.FilteringSettings)o;
            UnityEngine.Rendering.RenderQueueRange ret = obj.renderQueueRange;
            global::LuaInterface.ToLua.PushValue(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return global::LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index renderQueueRange on a nil value");
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static int get_layerMask(IntPtr L)
    {
        object o = null;

        try
        {
            o = global::LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.FilteringSettings obj = (UnityEngine.Rendering.FilteringSettings)o;
            int ret = obj.layerMask;
            // The int layer mask is pushed as a Lua integer.
            global::LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return global::LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index layerMask on a nil value");
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static int get_renderingLayerMask(IntPtr L)
    {
        object o = null;

        try
        {
            o = global::LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.FilteringSettings obj = (UnityEngine.Rendering.FilteringSettings)o;
            uint ret = obj.renderingLayerMask;
            // Pushed as a number rather than an integer, so masks above the int range, such as
            // 4294967295, keep their unsigned value.
            global::LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return global::LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index renderingLayerMask on a nil value");
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static int get_excludeMotionVectorObjects(IntPtr L)
    {
        object o = null;

        try
        {
            o = global::LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.FilteringSettings obj = (UnityEngine.Rendering.FilteringSettings)o;
            bool ret = obj.excludeMotionVectorObjects;
            // The field is returned as a true Lua boolean, not the 0/1 int that New takes.
            global::LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return global::LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index excludeMotionVectorObjects on a nil value");
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static int get_sortingLayerRange(IntPtr L)
    {
        object o = null;

        try
        {
            o = global::LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.FilteringSettings obj = (UnityEngine.Rendering.FilteringSettings)o;
            UnityEngine.Rendering.SortingLayerRange ret = obj.sortingLayerRange;
            // The struct-valued field is pushed as a separate value, so editing it in Lua does not
            // change obj until it is assigned back through the setter.
            global::LuaInterface.ToLua.PushValue(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return global::LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sortingLayerRange on a nil value");
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static int set_renderQueueRange(IntPtr L)
    {
        object o = null;

        try
        {
            o = global::LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.FilteringSettings obj = (UnityEngine.Rendering.FilteringSettings)o;
            // Check, unlike To, raises an error when slot 2 is not a RenderQueueRange.
            UnityEngine.Rendering.RenderQueueRange arg0 = global::LuaInterface.StackTraits<UnityEngine.Rendering.RenderQueueRange>.Check.Invoke(L, 2);
            obj.renderQueueRange = arg0;
            // The assignment above only changed the unboxed local copy; without SetBack the Lua
            // value in slot 1 would keep the old range.
            global::LuaInterface.ToLua.SetBack(L, 1, obj);
            return 0;
        }
        catch (Exception e)
        {
            return global::LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index renderQueueRange on a nil value");
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static int set_layerMask(IntPtr L)
    {
        object o = null;

        try
        {
            o = global::LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.FilteringSettings obj = (UnityEngine.Rendering.FilteringSettings)o;
            // Truncated like in the constructor, so assigning 2.5 stores layer mask 2.
            int arg0 = (int)global::LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.layerMask = arg0;
            // Writes the modified copy back, since obj was unboxed from slot 1.
            global::LuaInterface.ToLua.SetBack(L, 1, obj);
            return 0;
        }
        catch (Exception e)
        {
            return global::LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index layerMask on a nil value");
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static int set_renderingLayerMask(IntPtr L)
    {
        object o = null;

        try
        {
            o = global::LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.FilteringSettings obj = (UnityEngine.Rendering.FilteringSettings)o;
            // Read as a double and cast to uint, so full 32-bit masks up to 4294967295 can be
            // assigned.
            uint arg0 = (uint)global::LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.renderingLayerMask = arg0;
            // Without this write-back the change would stay on a local copy only.
            global::LuaInterface.ToLua.SetBack(L, 1, obj);
            return 0;
        }
        catch (Exception e)
        {
            return global::LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index renderingLayerMask on a nil value");
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static int set_excludeMotionVectorObjects(IntPtr L)
    {
        object o = null;

        try
        {
            o = global::LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.FilteringSettings obj = (UnityEngine.Rendering.FilteringSettings)o;
            // Requires a Lua boolean, not the number form used by New.
            bool arg0 = global::LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.excludeMotionVectorObjects = arg0;
            // Keeps the Lua-side struct in sync with the modified copy.
            global::LuaInterface.ToLua.SetBack(L, 1, obj);
            return 0;
        }
        catch (Exception e)
        {
            return global::LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index excludeMotionVectorObjects on a nil value");
        }
    }

    [global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
    static int set_sortingLayerRange(IntPtr L)
    {
        object o = null;

        try
        {
            o = global::LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.FilteringSettings obj = (UnityEngine.Rendering.FilteringSettings)o;
            // Check raises an error if slot 2 is not a SortingLayerRange.
            UnityEngine.Rendering.SortingLayerRange arg0 = global::LuaInterface.StackTraits<UnityEngine.Rendering.SortingLayerRange>.Check.Invoke(L, 2);
            obj.sortingLayerRange = arg0;
            // Last step of every setter: stores the changed struct back into slot 1 so the Lua
            // value sees the new field.
            global::LuaInterface.ToLua.SetBack(L, 1, obj);
            return 0;
        }
        catch (Exception e)
        {
            return global::LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sortingLayerRange on a nil value");
        }
    }
}
