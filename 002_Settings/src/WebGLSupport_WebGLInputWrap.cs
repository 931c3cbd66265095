/// <summary>
/// Binds the WebGLSupport.WebGLInput component into Lua via tolua. Register declares the class on a
/// MonoBehaviour base and maps methods, metamethods and properties to static callbacks; each
/// callback reads the Lua stack and returns how many results it pushed. CanvasId and the two
/// keyboard events are static members of WebGLInput, so their callbacks never read an instance from
/// slot 1 and act on state shared by every instance. Id and input are read-only from Lua. The
/// events can only be subscribed or unsubscribed through an EventObject and are never read back as
/// delegates.
/// </summary>
public class WebGLSupport_WebGLInputWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(WebGLSupport.WebGLInput), typeof(UnityEngine.MonoBehaviour), "WebGLInput");
		L.RegFunction("OnSelect", new LuaInterface.LuaCSFunction(OnSelect));
		L.RegFunction("SyncText", new LuaInterface.LuaCSFunction(SyncText));
		L.RegFunction("CompareTo", new LuaInterface.LuaCSFunction(CompareTo));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("showHtmlElement", new LuaInterface.LuaCSFunction(get_showHtmlElement), new LuaInterface.LuaCSFunction(set_showHtmlElement));
		L.RegVar("CanvasId", new LuaInterface.LuaCSFunction(get_CanvasId), new LuaInterface.LuaCSFunction(set_CanvasId));
		// A null setter makes Id, and input on the next line, read-only on the Lua side.
		L.RegVar("Id", new LuaInterface.LuaCSFunction(get_Id), null);
		L.RegVar("input", new LuaInterface.LuaCSFunction(get_input), null);
		// Events are registered as variables: reading one yields an EventObject marker, and
		// assigning one performs += or -=, as handled in set_OnKeyboardDown.
		L.RegVar("OnKeyboardDown", new LuaInterface.LuaCSFunction(get_OnKeyboardDown), new LuaInterface.LuaCSFunction(set_OnKeyboardDown));
		L.RegVar("OnKeyboardUp", new LuaInterface.LuaCSFunction(get_OnKeyboardUp), new LuaInterface.LuaCSFunction(set_OnKeyboardUp));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnSelect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WebGLSupport.WebGLInput obj = (WebGLSupport.WebGLInput)LuaInterface.ToLua.CheckObject<WebGLSupport.WebGLInput>(L, 1);
			obj.OnSelect();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SyncText(System.IntPtr L)
	{
		try
		{
			// The argument count picks the overload: one means the component alone, and two adds
			// an optional int, so input:SyncText(5) arrives with a count of 2.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				WebGLSupport.WebGLInput obj = (WebGLSupport.WebGLInput)LuaInterface.ToLua.CheckObject<WebGLSupport.WebGLInput>(L, 1);
				obj.SyncText();
				return 0;
			}
			else if (count == 2)
			{
				WebGLSupport.WebGLInput obj = (WebGLSupport.WebGLInput)LuaInterface.ToLua.CheckObject<WebGLSupport.WebGLInput>(L, 1);
				// CheckNullable<int> reads slot 2 as System.Nullable<int> for the overload that
				// takes one.
				System.Nullable<int> arg0 = LuaInterface.ToLua.CheckNullable<int>(L, 2);
				obj.SyncText(arg0);
				return 0;
			}
			// Any other count, including zero, is refused with a Lua error naming the method.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: WebGLSupport.WebGLInput.SyncText");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CompareTo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			WebGLSupport.WebGLInput obj = (WebGLSupport.WebGLInput)LuaInterface.ToLua.CheckObject<WebGLSupport.WebGLInput>(L, 1);
			// Both operands must be WebGLInput components, and the int result of CompareTo is
			// pushed as a Lua integer.
			WebGLSupport.WebGLInput arg0 = (WebGLSupport.WebGLInput)LuaInterface.ToLua.CheckObject<WebGLSupport.WebGLInput>(L, 2);
			int o = obj.CompareTo(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// As with other Unity objects, the operands are typed as UnityEngine.Object so Unity's
			// overloaded == decides equality, including for destroyed components.
			UnityEngine.Object lhs = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = lhs == rhs;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_showHtmlElement(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((WebGLSupport.WebGLInput)o).showHtmlElement;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index showHtmlElement on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CanvasId(System.IntPtr L)
	{
		try
		{
			// CanvasId is static, so no instance is read from the stack and the string is pushed
			// directly.
			LuaInterface.LuaDLL.lua_pushstring(L, WebGLSupport.WebGLInput.CanvasId);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Id(System.IntPtr L)
	{
		object o = null;
		try
		{
			// o lives outside the try so the catch can report the nil-index message when slot 1
			// held nothing usable.
			o = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((WebGLSupport.WebGLInput)o).Id;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_input(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WebGLSupport.IInputField ret = ((WebGLSupport.WebGLInput)o).input;
			// The interface-typed value is pushed as a general object reference.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index input on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnKeyboardDown(System.IntPtr L)
	{
		// Each read pushes a new EventObject that knows only the handler type, never the current
		// subscribers; there is no try block because nothing is read from the Lua stack.
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(WebGLSupport.KeyboardEventHandler)));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnKeyboardUp(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(WebGLSupport.KeyboardEventHandler)));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_showHtmlElement(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WebGLSupport.WebGLInput obj = (WebGLSupport.WebGLInput)o;
			// Slot 2 must be readable as a boolean; it is stored on the field unchanged.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.showHtmlElement = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index showHtmlElement on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CanvasId(System.IntPtr L)
	{
		try
		{
			// Slot 2 holds the assigned value, and slot 1 is not needed because CanvasId is
			// static.
			WebGLSupport.WebGLInput.CanvasId = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnKeyboardDown(System.IntPtr L)
	{
		try
		{
			LuaInterface.EventObject op;

			// Only userdata is accepted as the right-hand side, so assigning a plain Lua function
			// or any other value is refused with the += / -= message.
			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'WebGLSupport.WebGLInput.OnKeyboardDown' can only appear on the left hand side of += or -= when used outside of the type 'WebGLSupport.WebGLInput'");
			}

			// Add subscribes op.func and Sub unsubscribes it on the static event, shared by all
			// WebGLInput instances; any other op leaves the event unchanged and still returns 0.
			if (op.op == LuaInterface.EventOp.Add)
			{
				// The cast throws if func is not a KeyboardEventHandler, and the catch turns that
				// into a Lua error.
				WebGLSupport.WebGLInput.OnKeyboardDown += (WebGLSupport.KeyboardEventHandler)op.func;
			}
			else if (op.op == LuaInterface.EventOp.Sub)
			{
				WebGLSupport.WebGLInput.OnKeyboardDown -= (WebGLSupport.KeyboardEventHandler)op.func;
			}

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnKeyboardUp(System.IntPtr L)
	{
		try
		{
			LuaInterface.EventObject op;

			// Follows the same protocol as set_OnKeyboardDown, applied to the key-up event.
			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'WebGLSupport.WebGLInput.OnKeyboardUp' can only appear on the left hand side of += or -= when used outside of the type 'WebGLSupport.WebGLInput'");
			}

			if (op.op == LuaInterface.EventOp.Add)
			{
				WebGLSupport.WebGLInput.OnKeyboardUp += (WebGLSupport.KeyboardEventHandler)op.func;
			}
			else if (op.op == LuaInterface.EventOp.Sub)
			{
				WebGLSupport.WebGLInput.OnKeyboardUp -= (WebGLSupport.KeyboardEventHandler)op.func;
			}

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
