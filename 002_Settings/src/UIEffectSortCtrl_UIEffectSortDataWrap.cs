/// <summary>
/// Exposes UIEffectSortCtrl.UIEffectSortData to Lua through the tolua runtime. Register records a
/// constructor, two methods, a tostring hook and three read/write fields, and each recorded static
/// callback runs when Lua touches that name. Every callback reads its arguments off the Lua stack
/// behind the state pointer it is given, calls into the C# object, pushes any result and returns
/// how many values it pushed. Exceptions thrown inside a callback are caught and handed to
/// toluaL_exception, so they surface as Lua errors instead of propagating out of the callback.
/// </summary>
public class UIEffectSortCtrl_UIEffectSortDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The second type argument names the base class Lua sees for this type, and every
		// RegFunction and RegVar below attaches to this class only until EndClass closes it, so
		// new entries must stay between the two calls.
		L.BeginClass(typeof(UIEffectSortCtrl.UIEffectSortData), typeof(object), "UIEffectSortData");
		L.RegFunction("SetLayer", SetLayer);
		L.RegFunction("SetSortOrder", SetSortOrder);
		// Scripts construct the type through this name, as in UIEffectSortData.New(canvas).
		L.RegFunction("New", _CreateUIEffectSortCtrl_UIEffectSortData);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("canvas", get_canvas, set_canvas);
		L.RegVar("modifierList", get_modifierList, set_modifierList);
		L.RegVar("rendererList", get_rendererList, set_rendererList);
		L.EndClass();
	}

	/// <summary>
	/// Exactly one argument is accepted, and it must be a Canvas: New() or New(canvas, x) reaches
	/// the throw branch, while a single non-Canvas argument makes CheckObject raise. On success the
	/// new object is pushed and 1 is returned as the result count.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUIEffectSortCtrl_UIEffectSortData(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.Canvas arg0 = (UnityEngine.Canvas)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Canvas));
				UIEffectSortCtrl.UIEffectSortData obj = new UIEffectSortCtrl.UIEffectSortData(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UIEffectSortCtrl.UIEffectSortData.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects the object at slot 1 and the layer at slot 2, which a colon call obj:SetLayer(5)
	/// supplies. The Int32 cast truncates toward zero, so 5.8 becomes 5. Returns 0 because nothing
	/// is pushed back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static  int SetLayer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIEffectSortCtrl.UIEffectSortData obj = (UIEffectSortCtrl.UIEffectSortData)LuaInterface.ToLua.CheckObject<UIEffectSortCtrl.UIEffectSortData>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetLayer(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same argument shape and truncation as SetLayer, forwarding to SetSortOrder;
	/// obj:SetSortOrder(-2.5) passes -2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static  int SetSortOrder(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIEffectSortCtrl.UIEffectSortData obj = (UIEffectSortCtrl.UIEffectSortData)LuaInterface.ToLua.CheckObject<UIEffectSortCtrl.UIEffectSortData>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetSortOrder(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_canvas(System.IntPtr L)
	{
		// Declared before the try so the catch can pass the receiver, still null if slot 1 was
		// nil, to the error routine together with the field-specific message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// ToObject does no type check, so a receiver of the wrong type fails only at this cast
			// and ends up in the catch.
			UIEffectSortCtrl.UIEffectSortData obj = (UIEffectSortCtrl.UIEffectSortData)o;
			UnityEngine.Canvas ret = obj.canvas;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index canvas on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_modifierList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffectSortCtrl.UIEffectSortData obj = (UIEffectSortCtrl.UIEffectSortData)o;
			System.Collections.Generic.List<MaskMaterialModifier> ret = obj.modifierList;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index modifierList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rendererList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffectSortCtrl.UIEffectSortData obj = (UIEffectSortCtrl.UIEffectSortData)o;
			System.Collections.Generic.List<UnityEngine.Renderer> ret = obj.rendererList;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rendererList on a nil value");
		}
	}

	/// <summary>
	/// Setters take the object from slot 1 and the new value from slot 2. CheckObject throws on a
	/// value of another type before the assignment runs, so the field keeps its old value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_canvas(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffectSortCtrl.UIEffectSortData obj = (UIEffectSortCtrl.UIEffectSortData)o;
			UnityEngine.Canvas arg0 = (UnityEngine.Canvas)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Canvas));
			obj.canvas = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index canvas on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_modifierList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffectSortCtrl.UIEffectSortData obj = (UIEffectSortCtrl.UIEffectSortData)o;
			System.Collections.Generic.List<MaskMaterialModifier> arg0 = (System.Collections.Generic.List<MaskMaterialModifier>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<MaskMaterialModifier>));
			obj.modifierList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index modifierList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_rendererList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIEffectSortCtrl.UIEffectSortData obj = (UIEffectSortCtrl.UIEffectSortData)o;
			System.Collections.Generic.List<UnityEngine.Renderer> arg0 = (System.Collections.Generic.List<UnityEngine.Renderer>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Renderer>));
			obj.rendererList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rendererList on a nil value");
		}
	}
}
