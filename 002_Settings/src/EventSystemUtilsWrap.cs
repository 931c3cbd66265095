/*
 * Exposes the static methods of EventSystemUtils to Lua scripts through ToLua, along with a
 * no-argument constructor. Register builds one Lua class table named EventSystemUtils and binds
 * each Lua-visible name to a static wrapper in this class. At call time every wrapper works only
 * on the Lua stack it is given. It checks the argument count, converts each positional argument to
 * its C# type, calls the matching EventSystemUtils method, pushes the returned object and returns
 * 1 as the number of Lua results. Any C# exception is caught and turned into a Lua error, so the
 * wrappers share no state and need no call order.
 */
using System;


public class EventSystemUtilsWrap
{
    /// <summary>
    /// Must run against a LuaState before Lua code can reach EventSystemUtils. Each RegFunction
    /// pairs a Lua key with a wrapper below, so changing a string here changes the name Lua scripts
    /// call, while the C# method name itself is invisible to Lua.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        // Opens the class table; the second type records System.Object as the base, and the string
        // is the global name Lua code uses to reach these functions.
        L.BeginClass(typeof(EventSystemUtils), typeof(System.Object), "EventSystemUtils");
        L.RegFunction("RaycastByGameObject", new LuaInterface.LuaCSFunction(RaycastByGameObject));
        L.RegFunction("ExecutePointerDownHandler", new LuaInterface.LuaCSFunction(ExecutePointerDownHandler));
        L.RegFunction("ExecutePointerUpHandler", new LuaInterface.LuaCSFunction(ExecutePointerUpHandler));
        L.RegFunction("ExecutePointerClickHandler", new LuaInterface.LuaCSFunction(ExecutePointerClickHandler));
        L.RegFunction("ExecutePointerEnterHandler", new LuaInterface.LuaCSFunction(ExecutePointerEnterHandler));
        L.RegFunction("ExecutePointerExitHandler", new LuaInterface.LuaCSFunction(ExecutePointerExitHandler));
        L.RegFunction("ExecutePotentialDragHandler", new LuaInterface.LuaCSFunction(ExecutePotentialDragHandler));
        L.RegFunction("ExecuteBeginDragHandler", new LuaInterface.LuaCSFunction(ExecuteBeginDragHandler));
        L.RegFunction("ExecuteDragHandler", new LuaInterface.LuaCSFunction(ExecuteDragHandler));
        L.RegFunction("ExecuteEndDragHandler", new LuaInterface.LuaCSFunction(ExecuteEndDragHandler));
        L.RegFunction("ExecuteSelectHandler", new LuaInterface.LuaCSFunction(ExecuteSelectHandler));
        L.RegFunction("ExecuteDeselectHandler", new LuaInterface.LuaCSFunction(ExecuteDeselectHandler));
        L.RegFunction("ExecuteUpdateSelectedHandler", new LuaInterface.LuaCSFunction(ExecuteUpdateSelectedHandler));
        L.RegFunction("ExecuteCancelHandler", new LuaInterface.LuaCSFunction(ExecuteCancelHandler));
        L.RegFunction("ExecuteMoveHandler", new LuaInterface.LuaCSFunction(ExecuteMoveHandler));
        L.RegFunction("ExecuteDropHandler", new LuaInterface.LuaCSFunction(ExecuteDropHandler));
        L.RegFunction("ExecuteSubmitHandler", new LuaInterface.LuaCSFunction(ExecuteSubmitHandler));
        L.RegFunction("ExecuteScrollHandler", new LuaInterface.LuaCSFunction(ExecuteScrollHandler));
        // Lua creates instances with EventSystemUtils.New(), which is routed to the constructor
        // wrapper rather than to a C# constructor directly.
        L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateEventSystemUtils));
        // Gives instances a __tostring metamethod, so tostring(obj) in Lua is answered by ToLua's
        // shared op_ToString.
        L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
        // Closes the table opened by BeginClass; every registration for this type has to sit
        // between the two calls.
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the method as a native callback so it can be handed to the Lua runtime
    /// on ahead-of-time compiled platforms; the int it returns is how many values it left on the
    /// Lua stack as results.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateEventSystemUtils(System.IntPtr L)
    {
        try
        {
            // lua_gettop reports how many arguments Lua passed, which is the only input this
            // constructor looks at.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // Only the empty call is accepted: New() gives count 0 and builds an instance, while
            // New(x) gives count 1 and falls to the error branch.
            if (count == 0)
            {
                EventSystemUtils obj = new EventSystemUtils();
                // The new object is pushed as userdata, and returning 1 hands exactly that one
                // value back to Lua.
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                // Raises a Lua error carrying this message; its return value is passed on only to
                // satisfy the int signature.
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: EventSystemUtils.New");
            }
        }
        catch (Exception e)
        {
            // Converts the C# exception into a Lua error so it does not unwind across the native
            // call boundary into the Lua runtime.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua signature is RaycastByGameObject(go, eventData). It is the only wrapper here without the
    /// trailing boolean, and it returns one GameObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int RaycastByGameObject(System.IntPtr L)
    {
        try
        {
            // The count must be exactly 2; a call with 1 or 3 arguments errors before either
            // argument is converted.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // Stack positions are 1-based, so index 1 is the first Lua argument; CheckObject
            // rejects a value of another type with an error.
            UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            // The generic overload checks index 2 against PointerEventData; the explicit cast only
            // repeats the type it already returns.
            UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
            UnityEngine.GameObject o = EventSystemUtils.RaycastByGameObject(go, eventData);
            // PushSealed fits because GameObject is a sealed type, so the pushed value never needs
            // a lookup of a more derived runtime type.
            LuaInterface.ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua signature is ExecutePointerDownHandler(go, eventData, flag). This and every Execute
    /// wrapper below share one shape: check 3 arguments, convert them in order, forward them, push
    /// one GameObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ExecutePointerDownHandler(System.IntPtr L)
    {
        try
        {
            // Exactly three arguments: passing only go and eventData fails here, so Lua callers
            // must always supply the boolean, even when they have no preference.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
            // luaL_checkboolean reads argument 3 as a bool and rejects a non-boolean value with an
            // error; the value is forwarded unchanged, and what it controls is decided inside
            // EventSystemUtils.
            bool ignored = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            // Whatever GameObject the call returns becomes the single Lua result; the wrapper does
            // no further checks on it.
            UnityEngine.GameObject o = EventSystemUtils.ExecutePointerDownHandler(go, eventData, ignored);
            LuaInterface.ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same checks as the pointer-down wrapper, forwarded to ExecutePointerUpHandler; Lua receives
    /// its returned GameObject as the only result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ExecutePointerUpHandler(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
            bool ignored = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            UnityEngine.GameObject o = EventSystemUtils.ExecutePointerUpHandler(go, eventData, ignored);
            LuaInterface.ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards (go, eventData, flag) to ExecutePointerClickHandler. A wrong type in any of the
    /// three positions stops the call before EventSystemUtils is reached.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ExecutePointerClickHandler(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
            bool ignored = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            UnityEngine.GameObject o = EventSystemUtils.ExecutePointerClickHandler(go, eventData, ignored);
            LuaInterface.ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards to ExecutePointerEnterHandler with the same three checked arguments and the same
    /// single GameObject result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ExecutePointerEnterHandler(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
            bool ignored = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            UnityEngine.GameObject o = EventSystemUtils.ExecutePointerEnterHandler(go, eventData, ignored);
            LuaInterface.ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards to ExecutePointerExitHandler; argument order matters, because swapping go and
    /// eventData in Lua fails the type check at index 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ExecutePointerExitHandler(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
            bool ignored = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            UnityEngine.GameObject o = EventSystemUtils.ExecutePointerExitHandler(go, eventData, ignored);
            LuaInterface.ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards to ExecutePotentialDragHandler. Like every wrapper, any exception thrown inside is
    /// caught below and surfaces in Lua as an error, not as a nil result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ExecutePotentialDragHandler(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
            bool ignored = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            UnityEngine.GameObject o = EventSystemUtils.ExecutePotentialDragHandler(go, eventData, ignored);
            LuaInterface.ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards to ExecuteBeginDragHandler. The same eventData object can be passed to the drag,
    /// end-drag and drop wrappers, because each only reads it from the stack.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ExecuteBeginDragHandler(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
            bool ignored = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            UnityEngine.GameObject o = EventSystemUtils.ExecuteBeginDragHandler(go, eventData, ignored);
            LuaInterface.ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards to ExecuteDragHandler with the three checked arguments and returns one GameObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ExecuteDragHandler(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
            bool ignored = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            UnityEngine.GameObject o = EventSystemUtils.ExecuteDragHandler(go, eventData, ignored);
            LuaInterface.ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards to ExecuteEndDragHandler; the Lua call shape is identical to the begin-drag and
    /// drag wrappers.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ExecuteEndDragHandler(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
            bool ignored = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            UnityEngine.GameObject o = EventSystemUtils.ExecuteEndDragHandler(go, eventData, ignored);
            LuaInterface.ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Argument 2 is checked as PointerEventData here just as in the pointer wrappers, so Lua must
    /// pass an object of that type; any other event data object fails CheckObject before
    /// EventSystemUtils is called.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ExecuteSelectHandler(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
            bool ignored = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            UnityEngine.GameObject o = EventSystemUtils.ExecuteSelectHandler(go, eventData, ignored);
            LuaInterface.ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards to ExecuteDeselectHandler under the same PointerEventData requirement for argument
    /// 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ExecuteDeselectHandler(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
            bool ignored = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            UnityEngine.GameObject o = EventSystemUtils.ExecuteDeselectHandler(go, eventData, ignored);
            LuaInterface.ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards to ExecuteUpdateSelectedHandler; it still takes exactly three arguments, including
    /// the boolean.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ExecuteUpdateSelectedHandler(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
            bool ignored = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            UnityEngine.GameObject o = EventSystemUtils.ExecuteUpdateSelectedHandler(go, eventData, ignored);
            LuaInterface.ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards to ExecuteCancelHandler, again requiring a PointerEventData at index 2 and a
    /// boolean at index 3.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ExecuteCancelHandler(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
            bool ignored = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            UnityEngine.GameObject o = EventSystemUtils.ExecuteCancelHandler(go, eventData, ignored);
            LuaInterface.ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards to ExecuteMoveHandler; argument 2 must still be a PointerEventData for the check
    /// below to pass.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ExecuteMoveHandler(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
            bool ignored = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            UnityEngine.GameObject o = EventSystemUtils.ExecuteMoveHandler(go, eventData, ignored);
            LuaInterface.ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards to ExecuteDropHandler with the three checked arguments and pushes its GameObject
    /// result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ExecuteDropHandler(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
            bool ignored = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            UnityEngine.GameObject o = EventSystemUtils.ExecuteDropHandler(go, eventData, ignored);
            LuaInterface.ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards to ExecuteSubmitHandler under the same three-argument check and PointerEventData
    /// requirement.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ExecuteSubmitHandler(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
            bool ignored = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            UnityEngine.GameObject o = EventSystemUtils.ExecuteSubmitHandler(go, eventData, ignored);
            LuaInterface.ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards to ExecuteScrollHandler. As with the others, the 1 returned on success tells Lua
    /// that one value, the pushed GameObject, is the result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ExecuteScrollHandler(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
            bool ignored = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            UnityEngine.GameObject o = EventSystemUtils.ExecuteScrollHandler(go, eventData, ignored);
            LuaInterface.ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

}
