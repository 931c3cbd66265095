/// <summary>
/// Exposes LuaDragEventDelegate to Lua through ToLua: Register builds a Lua class whose functions
/// and properties map to the static callbacks below. Each callback reads its arguments from the Lua
/// stack, checks their count and types, calls the matching C# member and pushes any result. It
/// returns the number of values pushed. Any exception is passed to toluaL_exception, so a C#
/// failure becomes a Lua error instead of escaping into the native caller. The Lua stack is the
/// only state the callbacks share.
/// </summary>
public class LuaDragEventDelegateWrap
{
	/// <summary>
	/// Every RegFunction and RegVar must sit between BeginClass and EndClass, which open and close
	/// the class table. The second type argument registers LuaDragEventDelegate as deriving from
	/// LuaBehaviourDelegate.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaDragEventDelegate), typeof(LuaBehaviourDelegate), "LuaDragEventDelegate");
		L.RegFunction("SetEnableBeginDrag", new LuaInterface.LuaCSFunction(LuaDragEventDelegateWrap.SetEnableBeginDrag));
		L.RegFunction("SetEnableInitializePotentialDrag", new LuaInterface.LuaCSFunction(LuaDragEventDelegateWrap.SetEnableInitializePotentialDrag));
		L.RegFunction("SetEnableDrag", new LuaInterface.LuaCSFunction(LuaDragEventDelegateWrap.SetEnableDrag));
		L.RegFunction("SetEnableEndDrag", new LuaInterface.LuaCSFunction(LuaDragEventDelegateWrap.SetEnableEndDrag));
		L.RegFunction("Get", new LuaInterface.LuaCSFunction(LuaDragEventDelegateWrap.Get));
		L.RegFunction("Create", new LuaInterface.LuaCSFunction(LuaDragEventDelegateWrap.Create));
		L.RegFunction("OnBeginDrag", new LuaInterface.LuaCSFunction(LuaDragEventDelegateWrap.OnBeginDrag));
		L.RegFunction("OnInitializePotentialDrag", new LuaInterface.LuaCSFunction(LuaDragEventDelegateWrap.OnInitializePotentialDrag));
		L.RegFunction("OnDrag", new LuaInterface.LuaCSFunction(LuaDragEventDelegateWrap.OnDrag));
		L.RegFunction("OnEndDrag", new LuaInterface.LuaCSFunction(LuaDragEventDelegateWrap.OnEndDrag));
		// Binding __eq makes Lua's == on two of these userdata run op_Equality instead of
		// comparing identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(LuaDragEventDelegateWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("isPassDrag", new LuaInterface.LuaCSFunction(LuaDragEventDelegateWrap.get_isPassDrag), new LuaInterface.LuaCSFunction(LuaDragEventDelegateWrap.set_isPassDrag));
		// The null setter makes eventData read-only from Lua.
		L.RegVar("eventData", new LuaInterface.LuaCSFunction(LuaDragEventDelegateWrap.get_eventData), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a callback under AOT
	/// compilation. Lua calls it as obj:SetEnableBeginDrag(flag), so argument 1 is self and
	/// argument 2 is the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetEnableBeginDrag(System.IntPtr L)
	{
		int result;
		try
		{
			// Throws unless exactly two arguments are given. For example, obj:SetEnableBeginDrag()
			// passes only self, so the count is 1 and Lua gets an error.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaDragEventDelegate luaDragEventDelegate = (LuaDragEventDelegate)LuaInterface.ToLua.CheckObject<LuaDragEventDelegate>(L, 1);
			bool b = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			luaDragEventDelegate.SetEnableBeginDrag(b);
			// Returning 0 tells Lua that no values were pushed.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same shape as SetEnableBeginDrag, forwarding the flag to SetEnableInitializePotentialDrag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetEnableInitializePotentialDrag(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaDragEventDelegate luaDragEventDelegate = (LuaDragEventDelegate)LuaInterface.ToLua.CheckObject<LuaDragEventDelegate>(L, 1);
			bool b = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			luaDragEventDelegate.SetEnableInitializePotentialDrag(b);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same shape as SetEnableBeginDrag, forwarding the flag to SetEnableDrag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetEnableDrag(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaDragEventDelegate luaDragEventDelegate = (LuaDragEventDelegate)LuaInterface.ToLua.CheckObject<LuaDragEventDelegate>(L, 1);
			bool b = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			luaDragEventDelegate.SetEnableDrag(b);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same shape as SetEnableBeginDrag, forwarding the flag to SetEnableEndDrag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetEnableEndDrag(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaDragEventDelegate luaDragEventDelegate = (LuaDragEventDelegate)LuaInterface.ToLua.CheckObject<LuaDragEventDelegate>(L, 1);
			bool b = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			luaDragEventDelegate.SetEnableEndDrag(b);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Static in Lua: takes only a GameObject and returns the LuaTable that
	/// LuaDragEventDelegate.Get gives for it, as one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Get(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject o = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			LuaInterface.LuaTable o2 = LuaDragEventDelegate.Get(o);
			LuaInterface.ToLua.Push(L, o2);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Static in Lua: takes a GameObject and a Lua table, checked in that order. It pushes the new
	/// LuaDragEventDelegate back as one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Create(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject o = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			LuaInterface.LuaTable o2 = LuaInterface.ToLua.CheckLuaTable(L, 2);
			LuaDragEventDelegate o3 = LuaDragEventDelegate.Create(o, o2);
			LuaInterface.ToLua.Push(L, o3);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Lets Lua run the begin-drag handler directly with a PointerEventData, without going through
	/// the event system. The arguments are self and the event data.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnBeginDrag(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaDragEventDelegate luaDragEventDelegate = (LuaDragEventDelegate)LuaInterface.ToLua.CheckObject<LuaDragEventDelegate>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			luaDragEventDelegate.OnBeginDrag(eventData);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same shape as OnBeginDrag, calling OnInitializePotentialDrag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnInitializePotentialDrag(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaDragEventDelegate luaDragEventDelegate = (LuaDragEventDelegate)LuaInterface.ToLua.CheckObject<LuaDragEventDelegate>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			luaDragEventDelegate.OnInitializePotentialDrag(eventData);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same shape as OnBeginDrag, calling OnDrag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnDrag(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaDragEventDelegate luaDragEventDelegate = (LuaDragEventDelegate)LuaInterface.ToLua.CheckObject<LuaDragEventDelegate>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			luaDragEventDelegate.OnDrag(eventData);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same shape as OnBeginDrag, calling OnEndDrag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnEndDrag(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaDragEventDelegate luaDragEventDelegate = (LuaDragEventDelegate)LuaInterface.ToLua.CheckObject<LuaDragEventDelegate>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			luaDragEventDelegate.OnEndDrag(eventData);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. If an argument is not a UnityEngine.Object, the cast
			// throws and the catch turns it into a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == overload, so a destroyed object compares equal to
			// null as well as to itself.
			bool o = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isPassDrag(System.IntPtr L)
	{
		// obj is declared outside the try so that the catch can hand it to toluaL_exception. With
		// a nil self the cast gives null, reading the field throws, and the nil-index message is
		// reported.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			LuaDragEventDelegate luaDragEventDelegate = (LuaDragEventDelegate)obj;
			bool isPassDrag = luaDragEventDelegate.isPassDrag;
			LuaInterface.LuaDLL.lua_pushboolean(L, isPassDrag);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isPassDrag on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_eventData(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			LuaDragEventDelegate luaDragEventDelegate = (LuaDragEventDelegate)obj;
			UnityEngine.EventSystems.PointerEventData eventData = luaDragEventDelegate.eventData;
			// PushObject is used for the event data, while isPassDrag goes through
			// lua_pushboolean.
			LuaInterface.ToLua.PushObject(L, eventData);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index eventData on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isPassDrag(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			LuaDragEventDelegate luaDragEventDelegate = (LuaDragEventDelegate)obj;
			bool isPassDrag = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			luaDragEventDelegate.isPassDrag = isPassDrag;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isPassDrag on a nil value");
		}
		return result;
	}
}
