/*
 * Lets Lua scripts drive a ProjectionReceiverRenderer MonoBehaviour. Register binds the class
 * under the MonoBehaviour binding and exposes UpdateShadowMaskProperties, equality, string
 * conversion and the unityProjector and customProjector fields as properties. Each callback takes
 * the component from Lua stack slot 1, forwards to the C# member and reports how many values it
 * pushed, turning exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class FastShadowReceiver_ProjectionReceiverRendererWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FastShadowReceiver.ProjectionReceiverRenderer), typeof(UnityEngine.MonoBehaviour), "ProjectionReceiverRenderer");
		L.RegFunction("UpdateShadowMaskProperties", UpdateShadowMaskProperties);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("unityProjector", get_unityProjector, set_unityProjector);
		L.RegVar("customProjector", get_customProjector, set_customProjector);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateShadowMaskProperties(IntPtr L)
	{
		try
		{
			// Two arguments are required: the component as self and the Renderer to update, as in
			// obj:UpdateShadowMaskProperties(renderer). Both are type-checked before the call.
			ToLua.CheckArgsCount(L, 2);
			FastShadowReceiver.ProjectionReceiverRenderer obj = (FastShadowReceiver.ProjectionReceiverRenderer)ToLua.CheckObject<FastShadowReceiver.ProjectionReceiverRenderer>(L, 1);
			UnityEngine.Renderer arg0 = (UnityEngine.Renderer)ToLua.CheckObject<UnityEngine.Renderer>(L, 2);
			obj.UpdateShadowMaskProperties(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == decides equality, so two references to the same component are
			// equal and a destroyed one compares equal to null.
			bool o = arg0==arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_unityProjector(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.ProjectionReceiverRenderer obj = (FastShadowReceiver.ProjectionReceiverRenderer)o;
			UnityEngine.Projector ret = obj.unityProjector;
			// UnityEngine.Projector is a sealed type, so it goes through PushSealed instead of the
			// general Push that the customProjector getter uses for ProjectorBase.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index unityProjector on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_customProjector(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.ProjectionReceiverRenderer obj = (FastShadowReceiver.ProjectionReceiverRenderer)o;
			FastShadowReceiver.ProjectorBase ret = obj.customProjector;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index customProjector on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_unityProjector(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.ProjectionReceiverRenderer obj = (FastShadowReceiver.ProjectionReceiverRenderer)o;
			// The non-generic CheckObject overload takes the expected type as an argument; slot 2
			// must hold a Projector before the field is assigned.
			UnityEngine.Projector arg0 = (UnityEngine.Projector)ToLua.CheckObject(L, 2, typeof(UnityEngine.Projector));
			obj.unityProjector = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index unityProjector on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_customProjector(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.ProjectionReceiverRenderer obj = (FastShadowReceiver.ProjectionReceiverRenderer)o;
			// Slot 2 is checked as a ProjectorBase before assignment, so a rejected value leaves
			// customProjector unchanged.
			FastShadowReceiver.ProjectorBase arg0 = (FastShadowReceiver.ProjectorBase)ToLua.CheckObject<FastShadowReceiver.ProjectorBase>(L, 2);
			obj.customProjector = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index customProjector on a nil value");
		}
	}
}
