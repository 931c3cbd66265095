/*
 * Exposes a MeshShadowReceiver component to Lua scripts. Register builds the Lua class under the
 * name MeshShadowReceiver, chained to the ReceiverBase binding, and maps each Lua-visible name to
 * one static callback below. Each callback reads its arguments from the Lua stack of the state
 * pointer it is given, with the receiver in slot 1. It forwards to the C# member, pushes any
 * result and returns how many values it pushed. C# exceptions are caught and handed back to Lua as
 * errors instead of unwinding through native code. Register must run on the LuaState before
 * scripts use these members.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state: every member is static and reaches Lua only through Register.
/// </summary>
public class FastShadowReceiver_MeshShadowReceiverWrap
{
	/// <summary>
	/// Calls between BeginClass and EndClass add entries to the class being built, so any new
	/// RegFunction or RegVar line must stay inside that pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second type names the base class whose Lua binding this class is chained to.
		L.BeginClass(typeof(FastShadowReceiver.MeshShadowReceiver), typeof(FastShadowReceiver.ReceiverBase), "MeshShadowReceiver");
		L.RegFunction("UpdateMesh", UpdateMesh);
		L.RegFunction("SyncAndSwap", SyncAndSwap);
		// Lua's __eq metamethod sends == between two such userdata to op_Equality, so Unity's own
		// equality rules decide the result.
		L.RegFunction("__eq", op_Equality);
		// String conversion uses the shared ToLua helper rather than a method of this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter: reading obj.addToProjectorManagerWhenAwake in
		// Lua calls the get_ callback, and assigning to it calls the set_ callback.
		L.RegVar("addToProjectorManagerWhenAwake", get_addToProjectorManagerWhenAwake, set_addToProjectorManagerWhenAwake);
		L.RegVar("meshTree", get_meshTree, set_meshTree);
		L.RegVar("meshTransform", get_meshTransform, set_meshTransform);
		L.RegVar("hasNormals", get_hasNormals, set_hasNormals);
		L.RegVar("dontUseLightmaps", get_dontUseLightmaps, set_dontUseLightmaps);
		L.RegVar("cullBackFace", get_cullBackFace, set_cullBackFace);
		L.RegVar("scissorEnabled", get_scissorEnabled, set_scissorEnabled);
		L.RegVar("scissorMargin", get_scissorMargin, set_scissorMargin);
		L.RegVar("predictEnabled", get_predictEnabled, set_predictEnabled);
		L.RegVar("predictor", get_predictor, set_predictor);
		L.RegVar("updateOnlyWhenProjectorMoved", get_updateOnlyWhenProjectorMoved, set_updateOnlyWhenProjectorMoved);
		L.RegVar("margin", get_margin, set_margin);
		L.RegVar("multiThreadEnabled", get_multiThreadEnabled, set_multiThreadEnabled);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, which AOT platforms such as
	/// IL2CPP need so the Lua library can call it; every callback here carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateMesh(IntPtr L)
	{
		try
		{
			// Exactly one argument is allowed, the receiver itself, so Lua must call
			// obj:UpdateMesh(); a call with extra arguments fails this count check.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when slot 1 is not a MeshShadowReceiver, so the
			// method is never reached with a wrong object.
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)ToLua.CheckObject<FastShadowReceiver.MeshShadowReceiver>(L, 1);
			obj.UpdateMesh();
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch(Exception e)
		{
			// Turns the C# exception into a Lua error so it never crosses the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SyncAndSwap(IntPtr L)
	{
		try
		{
			// Same contract as UpdateMesh: only the receiver, passed with colon syntax.
			ToLua.CheckArgsCount(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)ToLua.CheckObject<FastShadowReceiver.MeshShadowReceiver>(L, 1);
			obj.SyncAndSwap();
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
			// Both operands are needed because __eq always receives the two values being compared.
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check; a value that is not a UnityEngine.Object makes the cast
			// throw, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, under which a destroyed object also
			// compares equal to null.
			bool o = arg0==arg1;
			LuaDLL.lua_pushboolean(L, o);
			// One boolean result is left on the stack.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getters leave the field's value on the stack as a Lua value and return 1 to report that
	/// single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_addToProjectorManagerWhenAwake(IntPtr L)
	{
		// Declared before the try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// Unlike the methods above, getters skip CheckObject and only cast, so a receiver of
			// the wrong type fails the cast, and a nil receiver gives a null obj whose field
			// access throws; both end in the catch.
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			bool ret = obj.addToProjectorManagerWhenAwake;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index addToProjectorManagerWhenAwake on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_meshTree(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			FastShadowReceiver.MeshTreeBase ret = obj.meshTree;
			// meshTree is a Unity object type and goes through Push; the interface-typed predictor
			// below needs PushObject instead.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index meshTree on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_meshTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			UnityEngine.Transform ret = obj.meshTransform;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index meshTransform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasNormals(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			bool ret = obj.hasNormals;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasNormals on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dontUseLightmaps(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			bool ret = obj.dontUseLightmaps;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dontUseLightmaps on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cullBackFace(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			bool ret = obj.cullBackFace;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cullBackFace on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scissorEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			bool ret = obj.scissorEnabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scissorEnabled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scissorMargin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			// The float widens to a Lua number without loss; for example, 0.25f arrives in Lua as
			// 0.25.
			float ret = obj.scissorMargin;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scissorMargin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_predictEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			bool ret = obj.predictEnabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index predictEnabled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_predictor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			FastShadowReceiver.ITransformPredictor ret = obj.predictor;
			// predictor is typed by an interface, so it is pushed as a general object with
			// PushObject.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index predictor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_updateOnlyWhenProjectorMoved(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			bool ret = obj.updateOnlyWhenProjectorMoved;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index updateOnlyWhenProjectorMoved on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_margin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			float ret = obj.margin;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index margin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_multiThreadEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			bool ret = obj.multiThreadEnabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index multiThreadEnabled on a nil value");
		}
	}

	/// <summary>
	/// Setters read the new value from slot 2 and return 0 because they leave nothing on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_addToProjectorManagerWhenAwake(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			// The value is checked before the assignment, so an argument the check rejects leaves
			// the field unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.addToProjectorManagerWhenAwake = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index addToProjectorManagerWhenAwake on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_meshTree(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			// Slot 2 is type-checked as a MeshTreeBase before the field is touched.
			FastShadowReceiver.MeshTreeBase arg0 = (FastShadowReceiver.MeshTreeBase)ToLua.CheckObject<FastShadowReceiver.MeshTreeBase>(L, 2);
			obj.meshTree = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index meshTree on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_meshTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.meshTransform = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index meshTransform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hasNormals(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.hasNormals = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasNormals on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dontUseLightmaps(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.dontUseLightmaps = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dontUseLightmaps on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cullBackFace(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.cullBackFace = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cullBackFace on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scissorEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.scissorEnabled = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scissorEnabled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scissorMargin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			// luaL_checknumber returns a double that is narrowed to float, so precision can drop:
			// 0.1 from Lua is stored as about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.scissorMargin = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scissorMargin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_predictEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.predictEnabled = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index predictEnabled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_predictor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			// The check is against the interface, so any C# object held by Lua that implements
			// ITransformPredictor can be assigned.
			FastShadowReceiver.ITransformPredictor arg0 = (FastShadowReceiver.ITransformPredictor)ToLua.CheckObject<FastShadowReceiver.ITransformPredictor>(L, 2);
			obj.predictor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index predictor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_updateOnlyWhenProjectorMoved(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.updateOnlyWhenProjectorMoved = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index updateOnlyWhenProjectorMoved on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_margin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			// Same narrowing to float as scissorMargin; a Lua number beyond float range, such as
			// 1e40, becomes infinity.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.margin = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index margin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_multiThreadEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FastShadowReceiver.MeshShadowReceiver obj = (FastShadowReceiver.MeshShadowReceiver)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.multiThreadEnabled = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// The getter and setter for multiThreadEnabled pass the same nil-index message, so a
			// nil receiver reports the same error whether the field is read or assigned.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index multiThreadEnabled on a nil value");
		}
	}
}
