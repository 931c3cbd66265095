/// <summary>
/// Binds the ProjectorForSRP component to Lua with ToLua-style callbacks, exposing one method,
/// Unity equality and a set of fields, some read-write and others read-only. Register creates the
/// Lua class table, names MonoBehaviour as its base, and maps each Lua name to a static callback in
/// this class. Every callback takes the target object from stack slot 1 and any new value from slot
/// 2, touches the C# member once, pushes at most one result, and returns the number of values
/// pushed. Exceptions from casts, argument checks or the member access are caught and passed to
/// toluaL_exception so Lua sees them as errors, and getters and setters also pass the object so a
/// nil receiver gets its own message. The ProjectorForLWRP wrapper registers this class as its
/// parent, so these members are shared with that subclass.
/// </summary>
public class ProjectorForSRP_ProjectorForSRPWrap
{
    /// <summary>
    /// Follows the same BeginClass/EndClass pairing as the subclass wrapper; the subclass lookup
    /// through its parent needs this class registered too.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        // MonoBehaviour as parent lets Lua reach inherited component members on a ProjectorForSRP
        // object through that class's table.
        L.BeginClass(typeof(ProjectorForSRP.ProjectorForSRP), typeof(UnityEngine.MonoBehaviour), "ProjectorForSRP");
        L.RegFunction("UpdateShaderTagIdList", new LuaInterface.LuaCSFunction(UpdateShaderTagIdList));
        L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
        L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
        // Each RegVar pairs a getter with a setter; passing a setter here makes renderingLayerMask
        // assignable from Lua.
        L.RegVar("renderingLayerMask", new LuaInterface.LuaCSFunction(get_renderingLayerMask), new LuaInterface.LuaCSFunction(set_renderingLayerMask));
        L.RegVar("renderQueueLowerBound", new LuaInterface.LuaCSFunction(get_renderQueueLowerBound), new LuaInterface.LuaCSFunction(set_renderQueueLowerBound));
        L.RegVar("renderQueueUpperBound", new LuaInterface.LuaCSFunction(get_renderQueueUpperBound), new LuaInterface.LuaCSFunction(set_renderQueueUpperBound));
        L.RegVar("terrainRenderFlags", new LuaInterface.LuaCSFunction(get_terrainRenderFlags), new LuaInterface.LuaCSFunction(set_terrainRenderFlags));
        L.RegVar("terrainsToBeFilteredWithRenderFlags", new LuaInterface.LuaCSFunction(get_terrainsToBeFilteredWithRenderFlags), new LuaInterface.LuaCSFunction(set_terrainsToBeFilteredWithRenderFlags));
        L.RegVar("shaderTagList", new LuaInterface.LuaCSFunction(get_shaderTagList), new LuaInterface.LuaCSFunction(set_shaderTagList));
        // From this entry on every setter is null, so projector, the two texcoord matrices, the
        // two projector directions, propertyBlock and defaultShaderTagIdList are read-only in Lua.
        L.RegVar("projector", new LuaInterface.LuaCSFunction(get_projector), null);
        L.RegVar("localToProjectorTexcoordMatrix", new LuaInterface.LuaCSFunction(get_localToProjectorTexcoordMatrix), null);
        L.RegVar("worldToProjectorTexcoordMatrix", new LuaInterface.LuaCSFunction(get_worldToProjectorTexcoordMatrix), null);
        L.RegVar("localProjectorDirection", new LuaInterface.LuaCSFunction(get_localProjectorDirection), null);
        L.RegVar("worldProjectorDirection", new LuaInterface.LuaCSFunction(get_worldProjectorDirection), null);
        L.RegVar("propertyBlock", new LuaInterface.LuaCSFunction(get_propertyBlock), null);
        L.RegVar("defaultShaderTagIdList", new LuaInterface.LuaCSFunction(get_defaultShaderTagIdList), null);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int UpdateShaderTagIdList(System.IntPtr L)
    {
        try
        {
            // Only the object itself is expected, so a Lua call obj:UpdateShaderTagIdList() passes
            // exactly 1 value.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ProjectorForSRP.ProjectorForSRP obj = (ProjectorForSRP.ProjectorForSRP)LuaInterface.ToLua.CheckObject<ProjectorForSRP.ProjectorForSRP>(L, 1);
            // UpdateShaderTagIdList is void, so nothing is pushed and the callback returns 0; Lua
            // must read the affected fields afterwards to see any change.
            obj.UpdateShaderTagIdList();
            return 0;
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
            // Both operands are fetched with ToObject and cast to UnityEngine.Object, so ==
            // compares any two Unity objects and a non-Unity value in either slot throws into the
            // catch.
            UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
            // The comparison uses Unity's overloaded == operator for UnityEngine.Object.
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
    private static int get_renderingLayerMask(System.IntPtr L)
    {
        // Kept outside the try so the catch can tell toluaL_exception which object was indexed;
        // null here means slot 1 was nil or not a wrapped object.
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            // RenderingLayerMask is a type nested in ProjectorForSRP and is pushed by the Push
            // overload for its static type.
            ProjectorForSRP.ProjectorForSRP.RenderingLayerMask ret = ((ProjectorForSRP.ProjectorForSRP)o).renderingLayerMask;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index renderingLayerMask on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_renderQueueLowerBound(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            int ret = ((ProjectorForSRP.ProjectorForSRP)o).renderQueueLowerBound;
            // The int is pushed as a native Lua integer, so Lua arithmetic on the bound works
            // directly without unwrapping.
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index renderQueueLowerBound on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_renderQueueUpperBound(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            int ret = ((ProjectorForSRP.ProjectorForSRP)o).renderQueueUpperBound;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index renderQueueUpperBound on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_terrainRenderFlags(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.TerrainRenderFlags ret = ((ProjectorForSRP.ProjectorForSRP)o).terrainRenderFlags;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index terrainRenderFlags on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_terrainsToBeFilteredWithRenderFlags(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            // The Terrain array read here is the one the field holds when the getter runs.
            UnityEngine.Terrain[] ret = ((ProjectorForSRP.ProjectorForSRP)o).terrainsToBeFilteredWithRenderFlags;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index terrainsToBeFilteredWithRenderFlags on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_shaderTagList(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            string[] ret = ((ProjectorForSRP.ProjectorForSRP)o).shaderTagList;
            // The explicit System.Array cast selects the general array overload of Push for the
            // string array.
            LuaInterface.ToLua.Push(L, (System.Array)ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index shaderTagList on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_projector(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Projector ret = ((ProjectorForSRP.ProjectorForSRP)o).projector;
            // Projector is a sealed Unity type, so PushSealed can use the static type when
            // wrapping the value for Lua.
            LuaInterface.ToLua.PushSealed<UnityEngine.Projector>(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index projector on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_localToProjectorTexcoordMatrix(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Matrix4x4 ret = ((ProjectorForSRP.ProjectorForSRP)o).localToProjectorTexcoordMatrix;
            // Matrix4x4 is a struct and goes through PushValue, so Lua receives a value of the
            // matrix at the time of the read.
            LuaInterface.ToLua.PushValue(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index localToProjectorTexcoordMatrix on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_worldToProjectorTexcoordMatrix(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Matrix4x4 ret = ((ProjectorForSRP.ProjectorForSRP)o).worldToProjectorTexcoordMatrix;
            // Like the local-space matrix above, the world-space one is read-only from Lua and is
            // pushed as a value.
            LuaInterface.ToLua.PushValue(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index worldToProjectorTexcoordMatrix on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_localProjectorDirection(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Vector3 ret = ((ProjectorForSRP.ProjectorForSRP)o).localProjectorDirection;
            // Vector3 is a struct pushed through its own Push overload, so Lua gets the direction
            // as it is at the time of the read.
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index localProjectorDirection on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_worldProjectorDirection(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Vector3 ret = ((ProjectorForSRP.ProjectorForSRP)o).worldProjectorDirection;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index worldProjectorDirection on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_propertyBlock(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ProjectorForSRP.ProjectorForSRP.PropertyBlock ret = ((ProjectorForSRP.ProjectorForSRP)o).propertyBlock;
            // PropertyBlock is a nested type pushed with the general PushObject, since no more
            // specific overload is used for it.
            LuaInterface.ToLua.PushObject(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index propertyBlock on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_defaultShaderTagIdList(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            // Same read-only ShaderTagId array that the subclass wrapper exposes under the same
            // Lua name.
            UnityEngine.Rendering.ShaderTagId[] ret = ((ProjectorForSRP.ProjectorForSRP)o).defaultShaderTagIdList;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultShaderTagIdList on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_renderingLayerMask(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ProjectorForSRP.ProjectorForSRP obj = (ProjectorForSRP.ProjectorForSRP)o;
            // The value in slot 2 is checked against the nested RenderingLayerMask type before
            // anything is written, so a wrong type leaves the field unchanged.
            ProjectorForSRP.ProjectorForSRP.RenderingLayerMask arg0 = (ProjectorForSRP.ProjectorForSRP.RenderingLayerMask)LuaInterface.ToLua.CheckObject(L, 2, typeof(ProjectorForSRP.ProjectorForSRP.RenderingLayerMask));
            // A nil receiver makes obj null and this assignment throw, which the catch reports
            // with the nil-index message.
            obj.renderingLayerMask = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index renderingLayerMask on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_renderQueueLowerBound(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ProjectorForSRP.ProjectorForSRP obj = (ProjectorForSRP.ProjectorForSRP)o;
            // luaL_checknumber returns a double and the int cast truncates toward zero, so a Lua
            // value of 2450.7 stores 2450 and -3.9 stores -3.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            // Nothing here compares the lower bound with the upper bound; each setter writes its
            // own field independently.
            obj.renderQueueLowerBound = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index renderQueueLowerBound on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_renderQueueUpperBound(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ProjectorForSRP.ProjectorForSRP obj = (ProjectorForSRP.ProjectorForSRP)o;
            // Same number-to-int truncation as the lower bound, for example 3000.9 becomes 3000.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.renderQueueUpperBound = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index renderQueueUpperBound on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_terrainRenderFlags(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ProjectorForSRP.ProjectorForSRP obj = (ProjectorForSRP.ProjectorForSRP)o;
            // TerrainRenderFlags is checked through the non-generic CheckObject with an explicit
            // type before the field is written.
            UnityEngine.TerrainRenderFlags arg0 = (UnityEngine.TerrainRenderFlags)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.TerrainRenderFlags));
            obj.terrainRenderFlags = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index terrainRenderFlags on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_terrainsToBeFilteredWithRenderFlags(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ProjectorForSRP.ProjectorForSRP obj = (ProjectorForSRP.ProjectorForSRP)o;
            // CheckObjectArray converts the Lua value in slot 2 into a Terrain array and raises an
            // error if it cannot, before the field is touched.
            UnityEngine.Terrain[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.Terrain>(L, 2);
            obj.terrainsToBeFilteredWithRenderFlags = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index terrainsToBeFilteredWithRenderFlags on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_shaderTagList(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ProjectorForSRP.ProjectorForSRP obj = (ProjectorForSRP.ProjectorForSRP)o;
            // CheckStringArray converts slot 2 into a string array; this setter only writes
            // shaderTagList and calls nothing else, so any refresh has to be requested separately
            // through UpdateShaderTagIdList.
            string[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
            obj.shaderTagList = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index shaderTagList on a nil value");
        }
    }
}
