/*
 * Exposes the render pipeline's RenderingData struct to Lua as a class with a constructor, a
 * string conversion, and eight fields that scripts can read and write. RenderingData is a value
 * type, so each getter unboxes the object at stack slot 1 into a local copy and pushes the
 * requested field. Each setter changes the field on its copy and then calls SetBack to write the
 * whole struct back to slot 1; without that step the assignment would be lost. All accessors share
 * one error path: any exception, including unboxing a nil self, goes to toluaL_exception with a
 * message naming the field.
 */
using System;
using UnityEngine;
using LuaInterface;
using LuaAPI = LuaInterface.LuaDLL;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = LuaInterface.LuaCSFunction;

public class UnityEngine_Rendering_Universal_RenderingDataWrap 
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing null as the base type gives the Lua class no parent type.
		L.BeginClass(typeof(UnityEngine.Rendering.Universal.RenderingData), null, "RenderingData");
		// New reads nothing from the stack; see the constructor callback below.
		L.RegFunction("New", _CreateUnityEngine_Rendering_Universal_RenderingData);
		// tostring() on a RenderingData value goes to the shared ToLua.op_ToString routine, not to
		// anything defined in this class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Unlike the read-only enum fields, each field here gets both a getter and a setter: a
		// getter reads slot 1 as self, and a setter reads slot 1 as self and slot 2 as the new
		// value.
		L.RegVar("cullResults", get_cullResults, set_cullResults);
		L.RegVar("cameraData", get_cameraData, set_cameraData);
		L.RegVar("lightData", get_lightData, set_lightData);
		L.RegVar("shadowData", get_shadowData, set_shadowData);
		L.RegVar("postProcessingData", get_postProcessingData, set_postProcessingData);
		L.RegVar("supportsDynamicBatching", get_supportsDynamicBatching, set_supportsDynamicBatching);
		L.RegVar("perObjectData", get_perObjectData, set_perObjectData);
		L.RegVar("postProcessingEnabled", get_postProcessingEnabled, set_postProcessingEnabled);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Rendering_Universal_RenderingData(RealStatePtr L)
	{

		// default(RenderingData) leaves every field at its default value, for example false for
		// both bools and 0 for perObjectData.
		LuaInterface.ToLua.PushValue(L, default(UnityEngine.Rendering.Universal.RenderingData));

		return 1;
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cullResults(RealStatePtr L)
	{
		// Declared outside the try so the catch can pass whatever ToObject returned to
		// toluaL_exception, even if that is still null.
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// The cast unboxes into a fresh copy. If slot 1 held nil, obj is null and the cast
			// throws NullReferenceException, which the catch turns into the "attempt to index ...
			// on a nil value" error.
			UnityEngine.Rendering.Universal.RenderingData self = (UnityEngine.Rendering.Universal.RenderingData)obj;
			UnityEngine.Rendering.CullingResults ret = self.cullResults;
			// CullingResults is a struct, so ret is a copy of the field; changing the pushed value
			// does not alter this RenderingData unless it is assigned back through
			// set_cullResults.
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Getter and setter of each field use the same message text, so a failure reads the
			// same in either direction.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index cullResults on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cameraData(RealStatePtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.RenderingData self = (UnityEngine.Rendering.Universal.RenderingData)obj;
			UnityEngine.Rendering.Universal.CameraData ret = self.cameraData;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index cameraData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lightData(RealStatePtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.RenderingData self = (UnityEngine.Rendering.Universal.RenderingData)obj;
			UnityEngine.Rendering.Universal.LightData ret = self.lightData;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index lightData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_shadowData(RealStatePtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.RenderingData self = (UnityEngine.Rendering.Universal.RenderingData)obj;
			UnityEngine.Rendering.Universal.ShadowData ret = self.shadowData;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_postProcessingData(RealStatePtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.RenderingData self = (UnityEngine.Rendering.Universal.RenderingData)obj;
			UnityEngine.Rendering.Universal.PostProcessingData ret = self.postProcessingData;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index postProcessingData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsDynamicBatching(RealStatePtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.RenderingData self = (UnityEngine.Rendering.Universal.RenderingData)obj;
			bool ret = self.supportsDynamicBatching;
			// Bools go straight to lua_pushboolean and arrive in Lua as true or false rather than
			// as wrapped objects.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index supportsDynamicBatching on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_perObjectData(RealStatePtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.RenderingData self = (UnityEngine.Rendering.Universal.RenderingData)obj;
			UnityEngine.Rendering.PerObjectData ret = self.perObjectData;
			// Casting to Enum boxes the PerObjectData value, so the Enum overload of ToLua.Push is
			// used.
			LuaInterface.ToLua.Push(L, (Enum)ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index perObjectData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_postProcessingEnabled(RealStatePtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.RenderingData self = (UnityEngine.Rendering.Universal.RenderingData)obj;
			bool ret = self.postProcessingEnabled;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index postProcessingEnabled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cullResults(RealStatePtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.RenderingData self = (UnityEngine.Rendering.Universal.RenderingData)obj;
			// Slot 2 holds the new value, converted by the CullingResults checker; any exception
			// it raises is reported by the catch below.
			UnityEngine.Rendering.CullingResults arg0 = LuaInterface.StackTraits<UnityEngine.Rendering.CullingResults>.Check(L, 2);
			self.cullResults = arg0;
			// self is a copy unboxed from slot 1, so the assignment above changed only the local.
			// SetBack writes the updated struct back into slot 1; without it this setter would
			// have no visible effect.
			LuaInterface.ToLua.SetBack(L, 1, self);
			// Zero results, because a field assignment in Lua expects nothing back.
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index cullResults on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cameraData(RealStatePtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.RenderingData self = (UnityEngine.Rendering.Universal.RenderingData)obj;
			UnityEngine.Rendering.Universal.CameraData arg0 = LuaInterface.StackTraits<UnityEngine.Rendering.Universal.CameraData>.Check(L, 2);
			self.cameraData = arg0;
			LuaInterface.ToLua.SetBack(L, 1, self);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index cameraData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lightData(RealStatePtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.RenderingData self = (UnityEngine.Rendering.Universal.RenderingData)obj;
			UnityEngine.Rendering.Universal.LightData arg0 = LuaInterface.StackTraits<UnityEngine.Rendering.Universal.LightData>.Check(L, 2);
			self.lightData = arg0;
			LuaInterface.ToLua.SetBack(L, 1, self);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index lightData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_shadowData(RealStatePtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.RenderingData self = (UnityEngine.Rendering.Universal.RenderingData)obj;
			UnityEngine.Rendering.Universal.ShadowData arg0 = LuaInterface.StackTraits<UnityEngine.Rendering.Universal.ShadowData>.Check(L, 2);
			self.shadowData = arg0;
			LuaInterface.ToLua.SetBack(L, 1, self);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_postProcessingData(RealStatePtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.RenderingData self = (UnityEngine.Rendering.Universal.RenderingData)obj;
			UnityEngine.Rendering.Universal.PostProcessingData arg0 = LuaInterface.StackTraits<UnityEngine.Rendering.Universal.PostProcessingData>.Check(L, 2);
			self.postProcessingData = arg0;
			LuaInterface.ToLua.SetBack(L, 1, self);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index postProcessingData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_supportsDynamicBatching(RealStatePtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.RenderingData self = (UnityEngine.Rendering.Universal.RenderingData)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			self.supportsDynamicBatching = arg0;
			LuaInterface.ToLua.SetBack(L, 1, self);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index supportsDynamicBatching on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_perObjectData(RealStatePtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.RenderingData self = (UnityEngine.Rendering.Universal.RenderingData)obj;
			// The flags enum is read with the untyped CheckObject and an explicit Type, then cast,
			// instead of through a StackTraits checker as the struct fields are.
			UnityEngine.Rendering.PerObjectData arg0 = (UnityEngine.Rendering.PerObjectData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.PerObjectData));
			self.perObjectData = arg0;
			// As in every setter, SetBack has to follow the field assignment; dropping it or
			// moving it before the assignment leaves slot 1 holding the old struct.
			LuaInterface.ToLua.SetBack(L, 1, self);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index perObjectData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_postProcessingEnabled(RealStatePtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.RenderingData self = (UnityEngine.Rendering.Universal.RenderingData)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			self.postProcessingEnabled = arg0;
			// The last setter keeps the same copy, modify, write-back order; a setter for any new
			// field needs all three steps.
			LuaInterface.ToLua.SetBack(L, 1, self);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index postProcessingEnabled on a nil value");
		}
	}
}
