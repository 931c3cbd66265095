/*
 * Lets Lua drive GuideMaskClickCtrl. Lua can call the four pointer handlers with a
 * PointerEventData, and SetEventTarget takes a RectTransform and a Camera. SetClickOutsideCallback
 * turns a Lua function into a C# delegate for the component. Each callback first checks the exact
 * argument count, then checks the type of every argument with CheckObject or CheckDelegate, so the
 * component is never called with a mismatched argument.
 */
using System;
using LuaInterface;

public class GuideMaskClickCtrlWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GuideMaskClickCtrl), typeof(UnityEngine.MonoBehaviour), "GuideMaskClickCtrl");
		L.RegFunction("OnPointerEnter", new LuaCSFunction(OnPointerEnter));
		L.RegFunction("OnPointerExit", new LuaCSFunction(OnPointerExit));
		L.RegFunction("OnPointerDown", new LuaCSFunction(OnPointerDown));
		L.RegFunction("OnPointerUp", new LuaCSFunction(OnPointerUp));
		L.RegFunction("SetEventTarget", new LuaCSFunction(SetEventTarget));
		L.RegFunction("SetClickOutsideCallback", new LuaCSFunction(SetClickOutsideCallback));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerEnter(IntPtr L)
	{
		try
		{
			// The count includes the instance itself, so Lua must use the colon form,
			// ctrl:OnPointerEnter(eventData), to supply two values.
			ToLua.CheckArgsCount(L, 2);
			GuideMaskClickCtrl obj = (GuideMaskClickCtrl)ToLua.CheckObject<GuideMaskClickCtrl>(L, 1);
			// CheckObject raises an error if argument 2 is not a PointerEventData, which stops the
			// handler from receiving an unrelated object.
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerEnter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerExit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuideMaskClickCtrl obj = (GuideMaskClickCtrl)ToLua.CheckObject<GuideMaskClickCtrl>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerExit(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerDown(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuideMaskClickCtrl obj = (GuideMaskClickCtrl)ToLua.CheckObject<GuideMaskClickCtrl>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerDown(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerUp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuideMaskClickCtrl obj = (GuideMaskClickCtrl)ToLua.CheckObject<GuideMaskClickCtrl>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerUp(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEventTarget(IntPtr L)
	{
		try
		{
			// Three values are required: the instance, the target RectTransform and the Camera.
			// All three are type-checked before SetEventTarget runs.
			ToLua.CheckArgsCount(L, 3);
			GuideMaskClickCtrl obj = (GuideMaskClickCtrl)ToLua.CheckObject<GuideMaskClickCtrl>(L, 1);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject<UnityEngine.RectTransform>(L, 2);
			UnityEngine.Camera arg1 = (UnityEngine.Camera)ToLua.CheckObject<UnityEngine.Camera>(L, 3);
			obj.SetEventTarget(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetClickOutsideCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GuideMaskClickCtrl obj = (GuideMaskClickCtrl)ToLua.CheckObject<GuideMaskClickCtrl>(L, 1);
			// CheckDelegate turns the Lua function at index 2 into an Action<object>, so the
			// component can later call back into Lua with one argument.
			System.Action<object> arg0 = (System.Action<object>)ToLua.CheckDelegate<System.Action<object>>(L, 2);
			obj.SetClickOutsideCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == operator treats a destroyed object as null, so comparing a
			// destroyed control with nil yields true.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
