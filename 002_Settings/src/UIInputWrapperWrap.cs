/// <summary>
/// Binds UIInputWrapper, a MonoBehaviour, to Lua so scripts can obtain a wrapper for a GameObject
/// or input field and read or change its text, limits, graphics and flags. Register maps each Lua
/// name to a static callback. The static members ENABLE_HALF_SCREEN_INPUT and TEXT_IS_BOLD are
/// reached without an instance, while the other fields take the wrapper from stack slot 1. Getters
/// push one value and return 1, setters read the value from slot 2 and return 0, and every callback
/// turns a caught exception into a Lua error. Three fields are registered without a setter and
/// cannot be assigned from Lua.
/// </summary>
public class UIInputWrapperWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// MonoBehaviour is given as the base type, so Lua treats a UIInputWrapper as deriving from
		// it.
		L.BeginClass(typeof(UIInputWrapper), typeof(UnityEngine.MonoBehaviour), "UIInputWrapper");
		L.RegFunction("GetBestWrapper", GetBestWrapper);
		L.RegFunction("Get", Get);
		// Registering __eq makes Lua's == on two wrapped objects run op_Equality instead of
		// comparing the Lua values directly.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("ENABLE_HALF_SCREEN_INPUT", get_ENABLE_HALF_SCREEN_INPUT, set_ENABLE_HALF_SCREEN_INPUT);
		L.RegVar("TEXT_IS_BOLD", get_TEXT_IS_BOLD, set_TEXT_IS_BOLD);
		// A null setter makes defaultText read-only in Lua. onEndEdit and onValueChange below are
		// registered the same way, so scripts can fetch those event objects but cannot replace
		// them.
		L.RegVar("defaultText", get_defaultText, null);
		L.RegVar("text", get_text, set_text);
		L.RegVar("characterLimit", get_characterLimit, set_characterLimit);
		L.RegVar("onEndEdit", get_onEndEdit, null);
		L.RegVar("onValueChange", get_onValueChange, null);
		L.RegVar("targetGraphic", get_targetGraphic, set_targetGraphic);
		L.RegVar("interactable", get_interactable, set_interactable);
		L.RegVar("contentType", get_contentType, set_contentType);
		L.RegVar("lineType", get_lineType, set_lineType);
		L.RegVar("placeholder", get_placeholder, set_placeholder);
		L.RegVar("textComponent", get_textComponent, set_textComponent);
		L.EndClass();
	}

	/// <summary>
	/// Takes exactly one argument, and CheckObject throws unless slot 1 holds a GameObject.
	/// Whatever GetBestWrapper returns is pushed as the single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static  int GetBestWrapper(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			UIInputWrapper o = UIInputWrapper.GetBestWrapper(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses an overload from the runtime type of the single argument, testing GameObject first,
	/// then UnityEngine.UI.InputField, then CustomUI.InputField, and calls the first Get overload
	/// that matches. A call with zero or two arguments, or with one argument of any other type,
	/// reaches the throw branch.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static  int Get(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.GameObject>(L, 1))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.ToObject(L, 1);
				UIInputWrapper o = UIInputWrapper.Get(arg0);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.UI.InputField>(L, 1))
			{
				UnityEngine.UI.InputField arg0 = (UnityEngine.UI.InputField)LuaInterface.ToLua.ToObject(L, 1);
				UIInputWrapper o = UIInputWrapper.Get(arg0);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<CustomUI.InputField>(L, 1))
			{
				CustomUI.InputField arg0 = (CustomUI.InputField)LuaInterface.ToLua.ToObject(L, 1);
				UIInputWrapper o = UIInputWrapper.Get(arg0);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UIInputWrapper.Get");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both operands are read with ToObject and cast to UnityEngine.Object, so the comparison uses
	/// Unity's overloaded ==, under which a destroyed object compares equal to null. An operand
	/// that is not a UnityEngine.Object fails its cast, and the catch turns that into a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static  int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0==arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static field: no instance is read, so the stack arguments are ignored and the current shared
	/// value is pushed as a boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ENABLE_HALF_SCREEN_INPUT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, UIInputWrapper.ENABLE_HALF_SCREEN_INPUT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}


	/// <summary>
	/// Also static, so the value Lua reads here is the one every wrapper shares.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TEXT_IS_BOLD(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, UIInputWrapper.TEXT_IS_BOLD);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}


	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_defaultText(System.IntPtr L)
	{
		// Declared before the try so the catch can report the receiver, null when slot 1 was nil,
		// together with the nil-index message. Every instance getter and setter below follows this
		// pattern.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIInputWrapper obj = (UIInputWrapper)o;
			string ret = obj.defaultText;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultText on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_text(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIInputWrapper obj = (UIInputWrapper)o;
			string ret = obj.text;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index text on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_characterLimit(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIInputWrapper obj = (UIInputWrapper)o;
			int ret = obj.characterLimit;
			// characterLimit is pushed as a Lua integer, so scripts get a whole number rather than
			// a float.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index characterLimit on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onEndEdit(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIInputWrapper obj = (UIInputWrapper)o;
			// The event object itself is pushed as userdata. Scripts that hold it see the
			// wrapper's own event instance, since the property has no Lua setter that could
			// replace it.
			UnityEngine.Events.UnityEvent<System.String> ret = obj.onEndEdit;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onEndEdit on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onValueChange(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIInputWrapper obj = (UIInputWrapper)o;
			UnityEngine.Events.UnityEvent<System.String> ret = obj.onValueChange;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onValueChange on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_targetGraphic(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIInputWrapper obj = (UIInputWrapper)o;
			UnityEngine.UI.Graphic ret = obj.targetGraphic;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index targetGraphic on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_interactable(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIInputWrapper obj = (UIInputWrapper)o;
			bool ret = obj.interactable;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index interactable on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_contentType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIInputWrapper obj = (UIInputWrapper)o;
			// contentType is exposed as a plain int, so Lua reads and writes the numeric code.
			// lineType below works the same way.
			int ret = obj.contentType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index contentType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_lineType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIInputWrapper obj = (UIInputWrapper)o;
			int ret = obj.lineType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index lineType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_placeholder(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIInputWrapper obj = (UIInputWrapper)o;
			UnityEngine.UI.Graphic ret = obj.placeholder;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index placeholder on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_textComponent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIInputWrapper obj = (UIInputWrapper)o;
			UnityEngine.UI.Text ret = obj.textComponent;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index textComponent on a nil value");
		}
	}

	/// <summary>
	/// The new value is read from slot 2, and slot 1 is never inspected for this static field.
	/// luaL_checkboolean raises on a non-boolean value before the field changes, so the old setting
	/// stays.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ENABLE_HALF_SCREEN_INPUT(System.IntPtr L)
	{
		try
		{
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			UIInputWrapper.ENABLE_HALF_SCREEN_INPUT = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TEXT_IS_BOLD(System.IntPtr L)
	{
		try
		{
			// Same slot-2 boolean check as the half-screen flag. A change here alters the shared
			// TEXT_IS_BOLD value for every wrapper.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			UIInputWrapper.TEXT_IS_BOLD = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_text(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIInputWrapper obj = (UIInputWrapper)o;
			// CheckString validates slot 2 before the assignment, so a rejected value leaves text
			// unchanged.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.text = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index text on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_characterLimit(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIInputWrapper obj = (UIInputWrapper)o;
			// The cast truncates the Lua number toward zero, so 10.9 sets a limit of 10 and -0.5
			// sets 0.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.characterLimit = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index characterLimit on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_targetGraphic(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIInputWrapper obj = (UIInputWrapper)o;
			// Slot 2 is checked as a Graphic before the assignment. On failure the catch reports
			// it with the targetGraphic message, and the previous graphic stays.
			UnityEngine.UI.Graphic arg0 = (UnityEngine.UI.Graphic)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Graphic>(L, 2);
			obj.targetGraphic = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index targetGraphic on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_interactable(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIInputWrapper obj = (UIInputWrapper)o;
			// luaL_checkboolean rejects non-boolean values at slot 2, so interactable is written
			// only with a true or false value.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.interactable = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index interactable on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_contentType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIInputWrapper obj = (UIInputWrapper)o;
			// The value is truncated to Int32 the same way as characterLimit, then stored as the
			// numeric content type. set_lineType below behaves the same way.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.contentType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index contentType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_lineType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIInputWrapper obj = (UIInputWrapper)o;
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.lineType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index lineType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_placeholder(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIInputWrapper obj = (UIInputWrapper)o;
			// Same Graphic check as targetGraphic, applied to the placeholder slot.
			UnityEngine.UI.Graphic arg0 = (UnityEngine.UI.Graphic)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Graphic>(L, 2);
			obj.placeholder = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index placeholder on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_textComponent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIInputWrapper obj = (UIInputWrapper)o;
			// Slot 2 must pass the Text check. On failure the catch reports it with the
			// textComponent message, and the old component stays assigned.
			UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
			obj.textComponent = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index textComponent on a nil value");
		}
	}
}
