public partial class UnityEngine_RectTransformWrap
{
	/// <summary>
	/// Lua calls this as the RectTransform method DOMoveY. The MonoPInvokeCallback attribute lets
	/// native Lua code call this static method on ahead-of-time compiled platforms. The int return
	/// is the number of values pushed back to Lua. A colon call such as rt:DOMoveY(100, 0.5) puts
	/// the object in slot 1, so it arrives as three stack slots.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DOMoveY(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts every argument, including the RectTransform in slot 1. Overloads
			// are therefore chosen by count alone: three slots mean no snapping flag was given,
			// and four mean one was.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				// CheckObject raises a Lua error if slot 1 is not a RectTransform. A dot call
				// without self, such as rt.DOMoveY(100, 0.5), fails here because the number lands
				// in slot 1.
				UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				// Lua numbers are doubles, and the cast narrows them to float. Slot 2 is the
				// target Y and slot 3 the duration; very large or very precise values lose
				// precision.
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// The three-slot form passes false for DOTween's snapping flag, so the tween moves
				// through fractional positions.
				DG.Tweening.Core.TweenerCore<UnityEngine.Vector3, UnityEngine.Vector3, DG.Tweening.Plugins.Options.VectorOptions> o = DG.Tweening.ShortcutExtensions.DOMoveY(obj,arg0,arg1,false);
				// PushObject wraps the tweener in a userdata tagged with its runtime type, so Lua
				// can chain further tween calls on the returned value.
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// luaL_checkboolean reads slot 4 as the snapping flag that is forwarded to
				// DOTween.
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				DG.Tweening.Core.TweenerCore<UnityEngine.Vector3, UnityEngine.Vector3, DG.Tweening.Plugins.Options.VectorOptions> o = DG.Tweening.ShortcutExtensions.DOMoveY(obj,arg0,arg1,arg2);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Any other count, such as two slots or five, raises a Lua error that names the
				// method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.DOMoveY");
			}
		}
		catch(System.Exception e)
		{
			// Exceptions thrown by DOTween or by argument conversion become Lua errors here, so
			// they do not unwind through the native Lua frames that invoked this callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirrors DOMoveY but tweens the X coordinate. It takes the same three or four slots: object,
	/// target X, duration and an optional snapping flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DOMoveX(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// With three slots, snapping is fixed to false, as in DOMoveY.
				DG.Tweening.Core.TweenerCore<UnityEngine.Vector3, UnityEngine.Vector3, DG.Tweening.Plugins.Options.VectorOptions> o = DG.Tweening.ShortcutExtensions.DOMoveX(obj,arg0,arg1,false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				DG.Tweening.Core.TweenerCore<UnityEngine.Vector3, UnityEngine.Vector3, DG.Tweening.Plugins.Options.VectorOptions> o = DG.Tweening.ShortcutExtensions.DOMoveX(obj,arg0,arg1,arg2);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// The error text names DOMoveX, so a Lua stack trace points at this binding rather
				// than at DOMoveY.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.DOMoveX");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Tweens all three axes at once. The whole target position comes as a single Vector3 in slot
	/// 2, so the slot counts match DOMoveX: three without snapping, four with it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DOMove(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				// ToVector3 converts the Lua-side vector value in slot 2 into a
				// UnityEngine.Vector3 struct before the tween is built.
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// The snapping flag defaults to false here, as in the other move wrappers.
				DG.Tweening.Core.TweenerCore<UnityEngine.Vector3, UnityEngine.Vector3, DG.Tweening.Plugins.Options.VectorOptions> o = DG.Tweening.ShortcutExtensions.DOMove(obj,arg0,arg1,false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				DG.Tweening.Core.TweenerCore<UnityEngine.Vector3, UnityEngine.Vector3, DG.Tweening.Plugins.Options.VectorOptions> o = DG.Tweening.ShortcutExtensions.DOMove(obj,arg0,arg1,arg2);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// A bare rt:DOMove(v) with only two slots is rejected here, because the duration
				// is required.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.DOMove");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Accepts two to eight slots. Each extra slot adds exactly one trailing DOSpiral parameter in
	/// positional order, and every branch calls the overload with only the values given. Parameters
	/// that are left out therefore take DOSpiral's own defaults. For example, rt:DOSpiral(1.5) has
	/// count 2 and passes only the duration.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DOSpiral(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// The result is typed as the base Tweener, not a TweenerCore. PushObject still
				// tags it with its runtime type.
				DG.Tweening.Tweener o = DG.Tweening.DOTweenProShortcuts.DOSpiral(obj,arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// Slot 3 is read as a nullable Vector3. Because parameters are positional, a
				// caller who wants to set the mode or any later value must still supply something
				// in slot 3.
				System.Nullable<UnityEngine.Vector3> arg1 = LuaInterface.ToLua.CheckNullable<UnityEngine.Vector3>(L, 3);
				DG.Tweening.Tweener o = DG.Tweening.DOTweenProShortcuts.DOSpiral(obj,arg0,arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Nullable<UnityEngine.Vector3> arg1 = LuaInterface.ToLua.CheckNullable<UnityEngine.Vector3>(L, 3);
				// The SpiralMode in slot 4 is fetched through CheckObject and unboxed with a cast.
				// Slot 4 must therefore hold the enum value in the form ToLua exposes it.
				DG.Tweening.SpiralMode arg2 = (DG.Tweening.SpiralMode)LuaInterface.ToLua.CheckObject(L, 4, typeof(DG.Tweening.SpiralMode));
				DG.Tweening.Tweener o = DG.Tweening.DOTweenProShortcuts.DOSpiral(obj,arg0,arg1,arg2);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Nullable<UnityEngine.Vector3> arg1 = LuaInterface.ToLua.CheckNullable<UnityEngine.Vector3>(L, 3);
				DG.Tweening.SpiralMode arg2 = (DG.Tweening.SpiralMode)LuaInterface.ToLua.CheckObject(L, 4, typeof(DG.Tweening.SpiralMode));
				// From slot 5 onward the plain floats are read purely by position. Count 6 adds
				// slot 6 and count 7 adds slot 7, so their meaning depends on order, not on any
				// name.
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				DG.Tweening.Tweener o = DG.Tweening.DOTweenProShortcuts.DOSpiral(obj,arg0,arg1,arg2,arg3);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Nullable<UnityEngine.Vector3> arg1 = LuaInterface.ToLua.CheckNullable<UnityEngine.Vector3>(L, 3);
				DG.Tweening.SpiralMode arg2 = (DG.Tweening.SpiralMode)LuaInterface.ToLua.CheckObject(L, 4, typeof(DG.Tweening.SpiralMode));
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				DG.Tweening.Tweener o = DG.Tweening.DOTweenProShortcuts.DOSpiral(obj,arg0,arg1,arg2,arg3,arg4);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 7)
			{
				UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Nullable<UnityEngine.Vector3> arg1 = LuaInterface.ToLua.CheckNullable<UnityEngine.Vector3>(L, 3);
				DG.Tweening.SpiralMode arg2 = (DG.Tweening.SpiralMode)LuaInterface.ToLua.CheckObject(L, 4, typeof(DG.Tweening.SpiralMode));
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				float arg5 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				DG.Tweening.Tweener o = DG.Tweening.DOTweenProShortcuts.DOSpiral(obj,arg0,arg1,arg2,arg3,arg4,arg5);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 8)
			{
				UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Nullable<UnityEngine.Vector3> arg1 = LuaInterface.ToLua.CheckNullable<UnityEngine.Vector3>(L, 3);
				DG.Tweening.SpiralMode arg2 = (DG.Tweening.SpiralMode)LuaInterface.ToLua.CheckObject(L, 4, typeof(DG.Tweening.SpiralMode));
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				float arg5 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				// Only the eight-slot form forwards the final boolean. Shorter calls leave it at
				// DOSpiral's default.
				bool arg6 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
				DG.Tweening.Tweener o = DG.Tweening.DOTweenProShortcuts.DOSpiral(obj,arg0,arg1,arg2,arg3,arg4,arg5,arg6);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Counts below 2, such as a call with only the object, and counts above 8 end
				// here.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.DOSpiral");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs at least four slots: the object, a Vector2 centre in slot 2, and two numbers in slots
	/// 3 and 4. The two trailing booleans are optional, and this wrapper supplies false for any
	/// that are omitted.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DOShapeCircle(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				// With four slots both trailing flags are passed as false.
				DG.Tweening.Core.TweenerCore<UnityEngine.Vector2, UnityEngine.Vector2, DG.Tweening.Plugins.CircleOptions> o = DG.Tweening.DOTweenModuleUI.DOShapeCircle(obj,arg0,arg1,arg2,false,false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				// Five slots forward the first flag but still fix the second to false. A Lua
				// caller cannot set only the second flag without also giving the first.
				DG.Tweening.Core.TweenerCore<UnityEngine.Vector2, UnityEngine.Vector2, DG.Tweening.Plugins.CircleOptions> o = DG.Tweening.DOTweenModuleUI.DOShapeCircle(obj,arg0,arg1,arg2,arg3,false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				// Six slots forward both flags exactly as passed.
				DG.Tweening.Core.TweenerCore<UnityEngine.Vector2, UnityEngine.Vector2, DG.Tweening.Plugins.CircleOptions> o = DG.Tweening.DOTweenModuleUI.DOShapeCircle(obj,arg0,arg1,arg2,arg3,arg4);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.DOShapeCircle");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a jump on the anchored position and takes five or six slots. The sixth slot is an
	/// optional final boolean that otherwise defaults to false.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DOJumpAnchorPos(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// Slot 4 is cast from a Lua double to int, which truncates toward zero: 2.9
				// becomes 2 and -1.5 becomes -1. Lua callers should pass whole numbers.
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				// Unlike the other wrappers here, this call returns a Sequence rather than a
				// Tweener.
				DG.Tweening.Sequence o = DG.Tweening.DOTweenModuleUI.DOJumpAnchorPos(obj,arg0,arg1,arg2,arg3,false);
				// The Sequence is pushed with PushSealed instead of PushObject. The userdata is
				// tagged with the Sequence type itself, with no runtime type lookup.
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				DG.Tweening.Sequence o = DG.Tweening.DOTweenModuleUI.DOJumpAnchorPos(obj,arg0,arg1,arg2,arg3,arg4);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.DOJumpAnchorPos");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatch has two levels. It first checks the count, from 2 to 8. From count 3 up, it then
	/// checks the type of slot 3, because DOShakeAnchorPos has a float-strength overload and a
	/// Vector2-strength overload whose later parameters are identical.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DOShakeAnchorPos(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// With two slots only the duration is given, and every other shake setting takes
				// the library defaults.
				DG.Tweening.Tweener o = DG.Tweening.DOTweenModuleUI.DOShakeAnchorPos(obj,arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
			    // CheckTypes inspects slot 3 without converting it, and a number there selects the
			    // float overload. For example, rt:DOShakeAnchorPos(0.5, 20) takes this branch,
			    // while a Vector2 in slot 3 falls through to the next check.
			    if (LuaInterface.TypeChecker.CheckTypes<float>(L, 3))
			    {
					// CheckTypes starts at slot 3, so the object and the duration in slots 1 and 2
					// are still checked by CheckObject and luaL_checknumber. Either can raise a
					// Lua error.
					UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
					float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
					// Slot 3's type was already verified, so the unchecked lua_tonumber is enough
					// here.
					float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
					DG.Tweening.Tweener o = DG.Tweening.DOTweenModuleUI.DOShakeAnchorPos(obj,arg0,arg1);
					LuaInterface.ToLua.PushObject(L, o);
					return 1;
			    }
			    else if (LuaInterface.TypeChecker.CheckTypes<UnityEngine.Vector2>(L, 3))
			    {
					UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
					float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
					// A Vector2 strength shakes the two axes by different amounts. ToVector2
					// converts the Lua-side value that CheckTypes just accepted.
					UnityEngine.Vector2 arg1 = LuaInterface.ToLua.ToVector2(L, 3);
					DG.Tweening.Tweener o = DG.Tweening.DOTweenModuleUI.DOShakeAnchorPos(obj,arg0,arg1);
					LuaInterface.ToLua.PushObject(L, o);
					return 1;
			    }
			    else
			    {
					// A slot 3 value that is neither a number nor a Vector2, such as a string,
					// ends here even though the count is valid.
					return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.DOShakeAnchorPos");
				}
			}
			else if (count == 4)
			{
			    // When given several type parameters, CheckTypes matches consecutive slots
			    // starting at 3: a float in slot 3 and an int in slot 4. Both must match for this
			    // branch to be taken.
			    if (LuaInterface.TypeChecker.CheckTypes<float, int>(L, 3))
			    {
					UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
					float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
					float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
					// The int cast truncates, so 10.8 in slot 4 becomes 10.
					int arg2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 4);
					DG.Tweening.Tweener o = DG.Tweening.DOTweenModuleUI.DOShakeAnchorPos(obj,arg0,arg1,arg2);
					LuaInterface.ToLua.PushObject(L, o);
					return 1;
			    }
			    else if (LuaInterface.TypeChecker.CheckTypes<UnityEngine.Vector2, int>(L, 3))
			    {
					UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
					float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
					UnityEngine.Vector2 arg1 = LuaInterface.ToLua.ToVector2(L, 3);
					int arg2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 4);
					DG.Tweening.Tweener o = DG.Tweening.DOTweenModuleUI.DOShakeAnchorPos(obj,arg0,arg1,arg2);
					LuaInterface.ToLua.PushObject(L, o);
					return 1;
			    }
			    else
			    {
					return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.DOShakeAnchorPos");
				}
			}
			else if (count == 5)
			{
			    // Each higher count extends the checked type list by the next parameter. Count 5
			    // adds a float in slot 5, and the float and Vector2 branches otherwise stay
			    // identical.
			    if (LuaInterface.TypeChecker.CheckTypes<float, int, float>(L, 3))
			    {
					UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
					float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
					float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
					int arg2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 4);
					float arg3 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
					DG.Tweening.Tweener o = DG.Tweening.DOTweenModuleUI.DOShakeAnchorPos(obj,arg0,arg1,arg2,arg3);
					LuaInterface.ToLua.PushObject(L, o);
					return 1;
			    }
			    else if (LuaInterface.TypeChecker.CheckTypes<UnityEngine.Vector2, int, float>(L, 3))
			    {
					UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
					float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
					UnityEngine.Vector2 arg1 = LuaInterface.ToLua.ToVector2(L, 3);
					int arg2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 4);
					float arg3 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
					DG.Tweening.Tweener o = DG.Tweening.DOTweenModuleUI.DOShakeAnchorPos(obj,arg0,arg1,arg2,arg3);
					LuaInterface.ToLua.PushObject(L, o);
					return 1;
			    }
			    else
			    {
					return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.DOShakeAnchorPos");
				}
			}
			else if (count == 6)
			{
			    // Count 6 adds a boolean in slot 6, which must pass the type check before it is
			    // read.
			    if (LuaInterface.TypeChecker.CheckTypes<float, int, float, bool>(L, 3))
			    {
					UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
					float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
					float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
					int arg2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 4);
					float arg3 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
					// lua_toboolean reads the value that CheckTypes has just confirmed is a
					// boolean.
					bool arg4 = LuaInterface.LuaDLL.lua_toboolean(L, 6);
					DG.Tweening.Tweener o = DG.Tweening.DOTweenModuleUI.DOShakeAnchorPos(obj,arg0,arg1,arg2,arg3,arg4);
					LuaInterface.ToLua.PushObject(L, o);
					return 1;
			    }
			    else if (LuaInterface.TypeChecker.CheckTypes<UnityEngine.Vector2, int, float, bool>(L, 3))
			    {
					UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
					float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
					UnityEngine.Vector2 arg1 = LuaInterface.ToLua.ToVector2(L, 3);
					int arg2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 4);
					float arg3 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
					bool arg4 = LuaInterface.LuaDLL.lua_toboolean(L, 6);
					DG.Tweening.Tweener o = DG.Tweening.DOTweenModuleUI.DOShakeAnchorPos(obj,arg0,arg1,arg2,arg3,arg4);
					LuaInterface.ToLua.PushObject(L, o);
					return 1;
			    }
			    else
			    {
					return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.DOShakeAnchorPos");
				}
			}
			else if (count == 7)
			{
			    // Count 7 adds a second boolean in slot 7. The branches still differ only in how
			    // slot 3 is read.
			    if (LuaInterface.TypeChecker.CheckTypes<float, int, float, bool, bool>(L, 3))
			    {
					UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
					float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
					float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
					int arg2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 4);
					float arg3 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
					bool arg4 = LuaInterface.LuaDLL.lua_toboolean(L, 6);
					bool arg5 = LuaInterface.LuaDLL.lua_toboolean(L, 7);
					DG.Tweening.Tweener o = DG.Tweening.DOTweenModuleUI.DOShakeAnchorPos(obj,arg0,arg1,arg2,arg3,arg4,arg5);
					LuaInterface.ToLua.PushObject(L, o);
					return 1;
			    }
			    else if (LuaInterface.TypeChecker.CheckTypes<UnityEngine.Vector2, int, float, bool, bool>(L, 3))
			    {
					UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
					float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
					UnityEngine.Vector2 arg1 = LuaInterface.ToLua.ToVector2(L, 3);
					int arg2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 4);
					float arg3 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
					bool arg4 = LuaInterface.LuaDLL.lua_toboolean(L, 6);
					bool arg5 = LuaInterface.LuaDLL.lua_toboolean(L, 7);
					DG.Tweening.Tweener o = DG.Tweening.DOTweenModuleUI.DOShakeAnchorPos(obj,arg0,arg1,arg2,arg3,arg4,arg5);
					LuaInterface.ToLua.PushObject(L, o);
					return 1;
			    }
			    else
			    {
					return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.DOShakeAnchorPos");
				}
			}
			else if (count == 8)
			{
			    // Count 8 adds a ShakeRandomnessMode in slot 8. The whole run from slot 3 to slot
			    // 8 must match before either overload is chosen.
			    if (LuaInterface.TypeChecker.CheckTypes<float, int, float, bool, bool, DG.Tweening.ShakeRandomnessMode>(L, 3))
			    {
					UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
					float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
					float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
					int arg2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 4);
					float arg3 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
					bool arg4 = LuaInterface.LuaDLL.lua_toboolean(L, 6);
					bool arg5 = LuaInterface.LuaDLL.lua_toboolean(L, 7);
					// ToObject fetches the enum that CheckTypes accepted, and the cast unboxes it
					// to ShakeRandomnessMode.
					DG.Tweening.ShakeRandomnessMode arg6 = (DG.Tweening.ShakeRandomnessMode)LuaInterface.ToLua.ToObject(L, 8);
					DG.Tweening.Tweener o = DG.Tweening.DOTweenModuleUI.DOShakeAnchorPos(obj,arg0,arg1,arg2,arg3,arg4,arg5,arg6);
					LuaInterface.ToLua.PushObject(L, o);
					return 1;
			    }
			    else if (LuaInterface.TypeChecker.CheckTypes<UnityEngine.Vector2, int, float, bool, bool, DG.Tweening.ShakeRandomnessMode>(L, 3))
			    {
					UnityEngine.RectTransform obj = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
					float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
					UnityEngine.Vector2 arg1 = LuaInterface.ToLua.ToVector2(L, 3);
					int arg2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 4);
					float arg3 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
					bool arg4 = LuaInterface.LuaDLL.lua_toboolean(L, 6);
					bool arg5 = LuaInterface.LuaDLL.lua_toboolean(L, 7);
					DG.Tweening.ShakeRandomnessMode arg6 = (DG.Tweening.ShakeRandomnessMode)LuaInterface.ToLua.ToObject(L, 8);
					DG.Tweening.Tweener o = DG.Tweening.DOTweenModuleUI.DOShakeAnchorPos(obj,arg0,arg1,arg2,arg3,arg4,arg5,arg6);
					LuaInterface.ToLua.PushObject(L, o);
					return 1;
			    }
			    else
			    {
					// If a valid eight-slot count fails both type lists, for example because slot
					// 8 is a plain string, the call raises this error.
					return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.DOShakeAnchorPos");
				}
			}
			else
			{
				// Counts below 2 or above 8 are rejected before any type check on slot 3.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.DOShakeAnchorPos");
			}
		}
		catch(System.Exception e)
		{
			// Errors raised inside DOTween while the shake is being built reach Lua through this
			// conversion, as in the other wrappers.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
