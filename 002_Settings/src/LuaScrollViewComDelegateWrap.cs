/// <summary>
/// Exposes LuaScrollViewComDelegate to Lua through ToLua: Register must run on a LuaState before
/// any script uses the class, and it binds each Lua-visible name to one static callback here. Each
/// callback reads the target object and its arguments from the Lua stack by 1-based position, calls
/// the matching C# member, pushes any result and returns how many values it pushed. Members with
/// several C# overloads pick one by the number of values on the stack. Exceptions from argument
/// checks or from the call itself are caught and turned into Lua errors by toluaL_exception. Fields
/// and properties are exposed through getters, and only _contentRealSize also has a setter.
/// </summary>
public class LuaScrollViewComDelegateWrap 
{
	/// <summary>
	/// Every name registered between BeginClass and EndClass becomes a member of the Lua class
	/// table. A C# member that is not listed here cannot be reached from Lua, even if it is public.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing DestroyNotifyBehaviour as the base type links this class to that type's
		// registration, so members registered for the base can be used on these objects from Lua
		// without wrapping them again here.
		L.BeginClass(typeof(LuaScrollViewComDelegate), typeof(DestroyNotifyBehaviour), "LuaScrollViewComDelegate");
		L.RegFunction("SetGroupInfo", SetGroupInfo);
		L.RegFunction("SetKeepGroupOrder", SetKeepGroupOrder);
		L.RegFunction("SetItemInfo", SetItemInfo);
		L.RegFunction("SetKeepItemActiveOnHide", SetKeepItemActiveOnHide);
		L.RegFunction("SetContentOffset", SetContentOffset);
		L.RegFunction("SetInplaceRefreshMode", SetInplaceRefreshMode);
		L.RegFunction("SetTable", SetTable);
		L.RegFunction("GetTable", GetTable);
		L.RegFunction("Init", Init);
		L.RegFunction("GetFirstGroupIndex", GetFirstGroupIndex);
		L.RegFunction("GetLastGroupIndex", GetLastGroupIndex);
		L.RegFunction("HideShowingGroups", HideShowingGroups);
		L.RegFunction("SetDataCount", SetDataCount);
		L.RegFunction("EnableWillAutoSnapToGroupCallback", EnableWillAutoSnapToGroupCallback);
		L.RegFunction("EnableLayoutGroupCallback", EnableLayoutGroupCallback);
		L.RegFunction("SetLayoutDirty", SetLayoutDirty);
		L.RegFunction("SetNormalizedPosition", SetNormalizedPosition);
		L.RegFunction("GetNormalizedPosition", GetNormalizedPosition);
		L.RegFunction("GetGroupByIndex", GetGroupByIndex);
		L.RegFunction("GetGameObjectByIndex", GetGameObjectByIndex);
		L.RegFunction("GetTransformParentIndex", GetTransformParentIndex);
		L.RegFunction("ScrollToBegin", ScrollToBegin);
		L.RegFunction("DataIndex2GroupIndex", DataIndex2GroupIndex);
		L.RegFunction("ScrollToEnd", ScrollToEnd);
		L.RegFunction("ScrollToGroup", ScrollToGroup);
		L.RegFunction("SnapToNext", SnapToNext);
		L.RegFunction("SnapToPrevious", SnapToPrevious);
		L.RegFunction("SnapToGroup", SnapToGroup);
		L.RegFunction("ForceUpdateAndLayoutGroups", ForceUpdateAndLayoutGroups);
		L.RegFunction("ClearGroups", ClearGroups);
		L.RegFunction("FocusGroup", FocusGroup);
		L.RegFunction("InplaceRefresh", InplaceRefresh);
		L.RegFunction("InplaceRefreshWithIndex", InplaceRefreshWithIndex);
		L.RegFunction("MoveGroupIndex", MoveGroupIndex);
		L.RegFunction("LayoutGroups", LayoutGroups);
		// Get is static on the C# side, so its callback reads no self value. Lua calls it as
		// LuaScrollViewComDelegate.Get(gameObject), not with a colon.
		L.RegFunction("Get", Get);
		// __eq is Lua's equality metamethod. Routing it to op_Equality makes == in Lua compare
		// through UnityEngine.Object's operator instead of comparing userdata identity.
		L.RegFunction("__eq", op_Equality);
		// Uses ToLua's shared ToString helper, so tostring(obj) in Lua shows the C# object's
		// ToString text.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// This is the only variable registered with a setter. Every other RegVar below passes
		// null, so those values can be read from Lua but cannot be assigned from it.
		L.RegVar("_contentRealSize", get__contentRealSize, set__contentRealSize);
		L.RegVar("scrollSize", get_scrollSize, null);
		L.RegVar("contentRealSize", get_contentRealSize, null);
		L.RegVar("contentTrans", get_contentTrans, null);
		L.RegVar("contentSize", get_contentSize, null);
		L.RegVar("itemNumInGroup", get_itemNumInGroup, null);
		L.RegVar("itemGrap", get_itemGrap, null);
		L.RegVar("itemRect", get_itemRect, null);
		L.RegVar("itemScale", get_itemScale, null);
		L.RegVar("isHorizontalScroll", get_isHorizontalScroll, null);
		L.EndClass();
	}
	/// <summary>
	/// The attribute marks this static method as a native callback, so it can be called from Lua's
	/// C side on ahead-of-time compiled platforms. Each callback in this class carries it for the
	/// same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetGroupInfo(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts the values on the stack, including the object at position 1. For
			// example, obj:SetGroupInfo(4, true) gives a count of 3 and selects the two-argument
			// overload below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
				// luaL_checknumber returns a double. The cast to Int32 drops the fraction toward
				// zero, so 2.9 becomes 2 and -2.9 becomes -2.
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.SetGroupInfo(arg0);
				return 0;
			}
			else if (count == 3)
			{
				LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.SetGroupInfo(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				// With four values the stack holds self, an integer, a boolean and a second
				// integer. Each value is read by its fixed position, so a caller must keep this
				// order.
				LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.SetGroupInfo(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				// The fifth value is narrowed from double to float, so it can lose precision that
				// the Lua number had.
				System.Single arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.SetGroupInfo(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Any other count is rejected with an error that names the method. This includes a
				// count of 1, where only the object was passed, and counts above 5.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaScrollViewComDelegate.SetGroupInfo");
			}
		}
		catch (System.Exception e)
		{
			// Turns a C# exception from a check or from the call into a Lua error. Returning its
			// result keeps the callback's rule of returning an int to Lua.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetKeepGroupOrder(System.IntPtr L)
	{
		try
		{
			// The call must have exactly the object plus one argument. An extra trailing value is
			// an error here, not silently ignored.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetKeepGroupOrder(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetItemInfo(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Three values means the object, a GameObject and a Vector2. A fourth value selects
			// the overload that also takes a boolean.
			if (count == 3)
			{
				LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
				// This uses the non-generic CheckObject with an explicit Type and then casts the
				// result to GameObject.
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				// ToVector2 reads the Lua-side vector at position 3 and turns it into a
				// UnityEngine.Vector2.
				UnityEngine.Vector2 arg1 = LuaInterface.ToLua.ToVector2(L, 3);
				obj.SetItemInfo(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				UnityEngine.Vector2 arg1 = LuaInterface.ToLua.ToVector2(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				obj.SetItemInfo(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any count other than 3 or 4 is rejected with an error that names the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaScrollViewComDelegate.SetItemInfo");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetKeepItemActiveOnHide(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetKeepItemActiveOnHide(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetContentOffset(System.IntPtr L)
	{
		try
		{
			// This requires the object plus two numbers. They are passed on in stack order,
			// position 2 first, and each is narrowed to float.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Single arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.SetContentOffset(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetInplaceRefreshMode(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetInplaceRefreshMode(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetTable(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			// CheckLuaTable takes the Lua table at position 2 as a LuaTable reference, which is
			// then handed to the C# object.
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 2);
			obj.SetTable(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTable(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			// The LuaTable returned by the C# object is pushed back as a Lua value, and the return
			// of 1 tells Lua that one result is on the stack.
			LuaInterface.LuaTable o = obj.GetTable();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Init takes two booleans, read from positions 2 and 3 in that order.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.Init(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetFirstGroupIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			// The int result is pushed as a Lua integer. GetLastGroupIndex below returns its
			// result the same way.
			System.Int32 o = obj.GetFirstGroupIndex();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetLastGroupIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			System.Int32 o = obj.GetLastGroupIndex();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HideShowingGroups(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			// This callback takes no arguments beyond the object and pushes nothing, so it returns
			// 0. SetLayoutDirty, ClearGroups and InplaceRefresh follow the same pattern.
			obj.HideShowingGroups();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetDataCount(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			// A count given as a fractional Lua number is truncated, so 10.7 becomes 10.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetDataCount(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EnableWillAutoSnapToGroupCallback(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.EnableWillAutoSnapToGroupCallback(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EnableLayoutGroupCallback(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.EnableLayoutGroupCallback(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetLayoutDirty(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			obj.SetLayoutDirty();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetNormalizedPosition(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			// The position is narrowed from a Lua double to float before it is passed on.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetNormalizedPosition(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetNormalizedPosition(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			// The float result is pushed as a Lua number, so it widens back to double on the Lua
			// side.
			System.Single o = obj.GetNormalizedPosition();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetGroupByIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The ScrollViewGroup result is pushed with PushObject, the general-purpose push for
			// reference types.
			ScrollViewGroup o = obj.GetGroupByIndex(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetGameObjectByIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.GameObject o = obj.GetGameObjectByIndex(arg0);
			// The GameObject result is pushed with PushSealed, which ToLua provides for sealed
			// types such as GameObject.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTransformParentIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			// CheckObject<Transform> makes position 2 a Transform. The index found for it is
			// returned as a Lua integer.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			System.Int32 o = obj.GetTransformParentIndex(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ScrollToBegin(System.IntPtr L)
	{
		try
		{
			// A count of 1 means only the object was passed, so the parameterless overload is
			// used. A count of 2 adds a boolean argument.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
				obj.ScrollToBegin();
				return 0;
			}
			else if (count == 2)
			{
				LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.ScrollToBegin(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaScrollViewComDelegate.ScrollToBegin");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DataIndex2GroupIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			// The data index is truncated to an int before it is converted. The resulting group
			// index is pushed as a Lua integer.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 o = obj.DataIndex2GroupIndex(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ScrollToEnd(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// This dispatches in the same way as ScrollToBegin: no argument after the object, or
			// exactly one boolean.
			if (count == 1)
			{
				LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
				obj.ScrollToEnd();
				return 0;
			}
			else if (count == 2)
			{
				LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.ScrollToEnd(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaScrollViewComDelegate.ScrollToEnd");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ScrollToGroup(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Two values call the overload with a group index only. Three values add a boolean
			// after the index.
			if (count == 2)
			{
				LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.ScrollToGroup(arg0);
				return 0;
			}
			else if (count == 3)
			{
				LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.ScrollToGroup(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaScrollViewComDelegate.ScrollToGroup");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SnapToNext(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			// SnapToNext returns an int, which is pushed back to Lua. SnapToPrevious below returns
			// its result the same way.
			System.Int32 o = obj.SnapToNext();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SnapToPrevious(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			System.Int32 o = obj.SnapToPrevious();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SnapToGroup(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The boolean returned by SnapToGroup is pushed as a Lua boolean, so a script can
			// branch on it directly.
			System.Boolean o = obj.SnapToGroup(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ForceUpdateAndLayoutGroups(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			// The Vector2 result is pushed with Push and reaches Lua as a vector value.
			// LayoutGroups below returns its result the same way.
			UnityEngine.Vector2 o = obj.ForceUpdateAndLayoutGroups();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearGroups(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			obj.ClearGroups();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FocusGroup(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.FocusGroup(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InplaceRefresh(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			obj.InplaceRefresh();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InplaceRefreshWithIndex(System.IntPtr L)
	{
		try
		{
			// This method is variadic, so the count is not fixed and is used only to size the
			// argument array.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			// The integers run from position 2 to the top of the stack, which is count - 1 values.
			// For example, obj:InplaceRefreshWithIndex(3, 5) gives a count of 3, reads 2 numbers
			// and passes [3, 5]. A call with only the object gives an empty array.
			System.Int32[] arg0 = LuaInterface.ToLua.CheckParamsNumber<System.Int32>(L, 2, count - 1);
			obj.InplaceRefreshWithIndex(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int MoveGroupIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			// This requires exactly one index after the object, and the index is truncated to an
			// int.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.MoveGroupIndex(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LayoutGroups(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)LuaInterface.ToLua.CheckObject<LuaScrollViewComDelegate>(L, 1);
			UnityEngine.Vector2 o = obj.LayoutGroups();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Get(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// There is no self value here, so the GameObject is read from position 1. The lookup
			// result is pushed with Push.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			LuaScrollViewComDelegate o = LuaScrollViewComDelegate.Get(arg0);
			LuaInterface.ToLua.Push(L, o);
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
			// ToObject does not check the type, so either operand may be nil, which becomes null.
			// A value that is not a UnityEngine.Object makes the cast throw, and the catch below
			// reports that as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// UnityEngine.Object's == operator treats a destroyed object as equal to null. This
			// means a destroyed component compares equal to nil from Lua.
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
	static int get__contentRealSize(System.IntPtr L)
	{
		// The object is declared outside the try block so that the catch block can still pass it
		// on when the read fails.
		object o = null;
		try
		{
			// ToObject does not check the type. If position 1 is nil, o stays null and reading the
			// field throws, and the catch below turns that into a Lua error.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Vector2 ret = ((LuaScrollViewComDelegate)o)._contentRealSize;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The catch passes the object together with a nil-index message, so the Lua error can
			// report a field read on a nil value. Each getter below follows this same pattern with
			// its own field name.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _contentRealSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_scrollSize(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Vector2 ret = ((LuaScrollViewComDelegate)o).scrollSize;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_contentRealSize(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Vector2 ret = ((LuaScrollViewComDelegate)o).contentRealSize;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index contentRealSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_contentTrans(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RectTransform ret = ((LuaScrollViewComDelegate)o).contentTrans;
			// The RectTransform is pushed with PushSealed, the same helper that is used for
			// GameObject results.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index contentTrans on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_contentSize(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Vector2 ret = ((LuaScrollViewComDelegate)o).contentSize;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index contentSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_itemNumInGroup(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((LuaScrollViewComDelegate)o).itemNumInGroup;
			// The int field is pushed as a Lua integer rather than as a float number.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index itemNumInGroup on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_itemGrap(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Vector2 ret = ((LuaScrollViewComDelegate)o).itemGrap;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index itemGrap on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_itemRect(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rect ret = ((LuaScrollViewComDelegate)o).itemRect;
			// Rect is a struct, and it is pushed with PushValue rather than with the
			// Vector-specific Push overloads used by the other getters.
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index itemRect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_itemScale(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// The Vector3 field is pushed with the Vector3 overload of Push, unlike the Vector2
			// fields above.
			UnityEngine.Vector3 ret = ((LuaScrollViewComDelegate)o).itemScale;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index itemScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isHorizontalScroll(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((LuaScrollViewComDelegate)o).isHorizontalScroll;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isHorizontalScroll on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set__contentRealSize(System.IntPtr L)
	{
		object o = null;
		try
		{
			// In a setter, position 1 holds the object and position 2 holds the value being
			// assigned. This is why the Vector2 is read from position 2.
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaScrollViewComDelegate obj = (LuaScrollViewComDelegate)o;
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			// The new Vector2 replaces the whole field. It is stored only on this _contentRealSize
			// field, not on the separately exposed read-only contentRealSize.
			obj._contentRealSize = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _contentRealSize on a nil value");
		}
	}
}
