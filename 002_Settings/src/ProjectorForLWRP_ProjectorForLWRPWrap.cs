/// <summary>
/// Exposes a ProjectorForLWRP component to Lua through ToLua-style callbacks, so scripts can call
/// three of its methods, compare two instances and read or write selected fields. Register builds
/// the Lua class table and binds each Lua name to one of the static callbacks below. Every callback
/// reads its arguments from the Lua stack behind the IntPtr, forwards them to the C# member, pushes
/// any result, and returns how many values it pushed. Any exception is caught and handed to
/// toluaL_exception, so C# failures reach Lua as Lua errors. The class is registered with
/// ProjectorForSRP as its base, so the members of that wrapper are also reachable from a
/// ProjectorForLWRP object.
/// </summary>
public class ProjectorForLWRP_ProjectorForLWRPWrap
{
    /// <summary>
    /// Must run between the state's other class registrations; BeginClass opens a class scope that
    /// the EndClass call at the end closes, so every RegFunction and RegVar in between attaches to
    /// this class only.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        // The second type names the parent class, which lets Lua look up members it does not find
        // here in the ProjectorForSRP table.
        L.BeginClass(typeof(ProjectorForLWRP.ProjectorForLWRP), typeof(ProjectorForSRP.ProjectorForSRP), "ProjectorForLWRP");
        L.RegFunction("CopySerializedPropertiesFrom", new LuaInterface.LuaCSFunction(CopySerializedPropertiesFrom));
        L.RegFunction("GetFrustumMesh", new LuaInterface.LuaCSFunction(GetFrustumMesh));
        L.RegFunction("Render", new LuaInterface.LuaCSFunction(Render));
        // Mapping __eq makes Lua's == operator on two wrapped objects run Unity's object equality
        // instead of comparing userdata identity.
        L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
        L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
        L.RegVar("renderPassEvent", new LuaInterface.LuaCSFunction(get_renderPassEvent), new LuaInterface.LuaCSFunction(set_renderPassEvent));
        L.RegVar("perObjectData", new LuaInterface.LuaCSFunction(get_perObjectData), new LuaInterface.LuaCSFunction(set_perObjectData));
        // A null setter leaves the member read-only from Lua: useStencilTest, stencilTestOptions
        // and defaultShaderTagIdList can be read but not assigned.
        L.RegVar("useStencilTest", new LuaInterface.LuaCSFunction(get_useStencilTest), null);
        L.RegVar("stencilTestOptions", new LuaInterface.LuaCSFunction(get_stencilTestOptions), null);
        L.RegVar("stencilPassMaterial", new LuaInterface.LuaCSFunction(get_stencilPassMaterial), new LuaInterface.LuaCSFunction(set_stencilPassMaterial));
        L.RegVar("defaultShaderTagIdList", new LuaInterface.LuaCSFunction(get_defaultShaderTagIdList), null);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int CopySerializedPropertiesFrom(System.IntPtr L)
    {
        try
        {
            // The argument count includes the target object in slot 1, so a Lua call
            // obj:CopySerializedPropertiesFrom(other) supplies exactly 2 values.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ProjectorForLWRP.ProjectorForLWRP obj = (ProjectorForLWRP.ProjectorForLWRP)LuaInterface.ToLua.CheckObject<ProjectorForLWRP.ProjectorForLWRP>(L, 1);
            ProjectorForLWRP.ProjectorForLWRP src = (ProjectorForLWRP.ProjectorForLWRP)LuaInterface.ToLua.CheckObject<ProjectorForLWRP.ProjectorForLWRP>(L, 2);
            // Returns 0 because the C# method is void and nothing was pushed onto the Lua stack.
            obj.CopySerializedPropertiesFrom(src);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int GetFrustumMesh(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ProjectorForLWRP.ProjectorForLWRP obj = (ProjectorForLWRP.ProjectorForLWRP)LuaInterface.ToLua.CheckObject<ProjectorForLWRP.ProjectorForLWRP>(L, 1);
            UnityEngine.Mesh o = obj.GetFrustumMesh();
            // PushSealed is used because Mesh is a sealed type, so the pushed value's metatable
            // can be chosen from the static type alone.
            LuaInterface.ToLua.PushSealed<UnityEngine.Mesh>(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Render(System.IntPtr L)
    {
        try
        {
            // Slot 1 is the projector, slot 2 the render context and slot 3 the rendering data,
            // giving 3 arguments for a method call written with a colon.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ProjectorForLWRP.ProjectorForLWRP obj = (ProjectorForLWRP.ProjectorForLWRP)LuaInterface.ToLua.CheckObject<ProjectorForLWRP.ProjectorForLWRP>(L, 1);
            UnityEngine.Rendering.ScriptableRenderContext arg0 = LuaInterface.StackTraits<UnityEngine.Rendering.ScriptableRenderContext>.Check(L, 2);
            UnityEngine.Rendering.Universal.RenderingData arg1 = LuaInterface.StackTraits<UnityEngine.Rendering.Universal.RenderingData>.Check(L, 3);
            // RenderingData is a struct passed by ref; the local copy arg1 receives whatever
            // changes Render makes, not the Lua-side value.
            obj.Render(arg0, ref arg1);
            // Pushing arg1 back as the single return value is the only way Lua sees those changes,
            // since the Lua value passed in was copied into arg1 and is not written to.
            LuaInterface.ToLua.PushValue(L, arg1);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int op_Equality(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // ToObject is used instead of CheckObject so the comparison does not demand a specific
            // projector type; a value that is not a UnityEngine.Object makes the cast throw, which
            // the catch turns into a Lua error.
            UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
            // Unity's overloaded == runs here, so it is Unity's equality rule, not plain reference
            // comparison, that decides the result.
            bool o = arg0 == arg1;
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_renderPassEvent(System.IntPtr L)
    {
        // Declared outside the try so the catch can pass the object to toluaL_exception; when slot
        // 1 held nil, o stays null and the nil-index message is reported.
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            // A null o makes this cast yield null and the field access throw, which is the path
            // that produces the nil-index message below.
            UnityEngine.Rendering.Universal.RenderPassEvent ret = ((ProjectorForLWRP.ProjectorForLWRP)o).renderPassEvent;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index renderPassEvent on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_perObjectData(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.PerObjectData ret = ((ProjectorForLWRP.ProjectorForLWRP)o).perObjectData;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index perObjectData on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_useStencilTest(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            bool ret = ((ProjectorForLWRP.ProjectorForLWRP)o).useStencilTest;
            // The bool goes straight onto the stack with lua_pushboolean, so Lua receives a native
            // boolean rather than a wrapped object.
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index useStencilTest on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_stencilTestOptions(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            // StencilTestOptions is a type nested in ProjectorForLWRP; Push picks the overload for
            // it by its static type.
            ProjectorForLWRP.ProjectorForLWRP.StencilTestOptions ret = ((ProjectorForLWRP.ProjectorForLWRP)o).stencilTestOptions;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index stencilTestOptions on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_stencilPassMaterial(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Material ret = ((ProjectorForLWRP.ProjectorForLWRP)o).stencilPassMaterial;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index stencilPassMaterial on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_defaultShaderTagIdList(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            // The array itself is pushed, so Lua gets the ShaderTagId values this array holds at
            // the time of the read.
            UnityEngine.Rendering.ShaderTagId[] ret = ((ProjectorForLWRP.ProjectorForLWRP)o).defaultShaderTagIdList;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultShaderTagIdList on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_renderPassEvent(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ProjectorForLWRP.ProjectorForLWRP obj = (ProjectorForLWRP.ProjectorForLWRP)o;
            // The value is checked against the RenderPassEvent type before any assignment, so a
            // wrong-typed argument raises an error and leaves the field unchanged.
            UnityEngine.Rendering.Universal.RenderPassEvent arg0 = (UnityEngine.Rendering.Universal.RenderPassEvent)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.Universal.RenderPassEvent));
            // With nil in slot 1, obj is null and this assignment throws, which the catch reports
            // as indexing a nil value.
            obj.renderPassEvent = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index renderPassEvent on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_perObjectData(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ProjectorForLWRP.ProjectorForLWRP obj = (ProjectorForLWRP.ProjectorForLWRP)o;
            // PerObjectData is checked through the non-generic CheckObject with an explicit type,
            // as for the other enum setter above.
            UnityEngine.Rendering.PerObjectData arg0 = (UnityEngine.Rendering.PerObjectData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.PerObjectData));
            obj.perObjectData = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index perObjectData on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_stencilPassMaterial(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ProjectorForLWRP.ProjectorForLWRP obj = (ProjectorForLWRP.ProjectorForLWRP)o;
            // The Material is checked with the generic CheckObject before the assignment, so only
            // a value that passes that check reaches the field.
            UnityEngine.Material arg0 = (UnityEngine.Material)LuaInterface.ToLua.CheckObject<UnityEngine.Material>(L, 2);
            obj.stencilPassMaterial = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index stencilPassMaterial on a nil value");
        }
    }
}
