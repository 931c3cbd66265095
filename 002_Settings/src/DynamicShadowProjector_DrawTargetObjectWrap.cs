/*
 * Exposes the DrawTargetObject component to Lua scripts through the ToLua binding layer. Register
 * is called while a LuaState builds its class tables. It declares the type under the Lua name
 * "DrawTargetObject" with MonoBehaviour as its base, then binds four methods, two metamethods and
 * ten properties, each to a static callback in this class. Every callback reads its arguments from
 * the Lua stack, with the component itself at index 1. It then calls or assigns the matching
 * member, pushes any result and returns the count of values pushed. Exceptions are caught and
 * passed to toluaL_exception instead of propagating out of the callback.
 */
using System;
using LuaInterface;

public class DynamicShadowProjector_DrawTargetObjectWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and the EndClass call at the end must pair, because every RegFunction and
		// RegVar between them attaches to the class table opened here. The second type argument
		// names MonoBehaviour as the base of the registered class.
		L.BeginClass(typeof(DynamicShadowProjector.DrawTargetObject), typeof(UnityEngine.MonoBehaviour), "DrawTargetObject");
		L.RegFunction("SetCommandBufferDirty", SetCommandBufferDirty);
		L.RegFunction("UpdateCommandBuffer", UpdateCommandBuffer);
		L.RegFunction("UpdateMaterial", UpdateMaterial);
		L.RegFunction("UpdateTransform", UpdateTransform);
		// The Lua equality metamethod goes through UnityEngine.Object's overloaded == instead of
		// comparing the userdata values by identity.
		L.RegFunction("__eq", op_Equality);
		// Tostring conversion reuses ToLua's shared op_ToString rather than a callback defined
		// here.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so reading or writing this field on the Lua
		// side runs the matching get_ or set_ callback below.
		L.RegVar("target", get_target, set_target);
		L.RegVar("targetDirection", get_targetDirection, set_targetDirection);
		L.RegVar("renderChildrenDepth", get_renderChildrenDepth, set_renderChildrenDepth);
		L.RegVar("autoDetectHierarchyChanges", get_autoDetectHierarchyChanges, set_autoDetectHierarchyChanges);
		L.RegVar("layerMask", get_layerMask, set_layerMask);
		L.RegVar("textureAlignment", get_textureAlignment, set_textureAlignment);
		L.RegVar("updateFunction", get_updateFunction, set_updateFunction);
		L.RegVar("followTarget", get_followTarget, set_followTarget);
		L.RegVar("shadowShader", get_shadowShader, set_shadowShader);
		L.RegVar("replacementShaders", get_replacementShaders, set_replacementShaders);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a LuaCSFunction callback for native code to invoke,
	/// which ahead-of-time compiled builds rely on.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCommandBufferDirty(IntPtr L)
	{
		try
		{
			// Exactly one argument is accepted, the receiver, so a call written with dot syntax
			// and no self fails here rather than later.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises an error when the value at index 1 is not a DrawTargetObject, so
			// the call below never runs on a wrong type.
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)ToLua.CheckObject<DynamicShadowProjector.DrawTargetObject>(L, 1);
			obj.SetCommandBufferDirty();
			// Zero tells Lua that nothing was pushed as a return value.
			return 0;
		}
		catch (Exception e)
		{
			// The exception is converted here so it becomes an error on the Lua side.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateCommandBuffer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)ToLua.CheckObject<DynamicShadowProjector.DrawTargetObject>(L, 1);
			obj.UpdateCommandBuffer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateMaterial(IntPtr L)
	{
		try
		{
			// Two arguments are expected: the receiver at index 1 and the material at index 2.
			ToLua.CheckArgsCount(L, 2);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)ToLua.CheckObject<DynamicShadowProjector.DrawTargetObject>(L, 1);
			// The material is type-checked the same way as the receiver before UpdateMaterial is
			// called.
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
			obj.UpdateMaterial(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateTransform(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)ToLua.CheckObject<DynamicShadowProjector.DrawTargetObject>(L, 1);
			obj.UpdateTransform();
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
			// ToObject is used without a type check, so either operand can be any value. An
			// operand that is not a UnityEngine.Object fails at this cast and lands in the catch
			// block, while a null reference passes through as null.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == overload is used here, so a destroyed Unity object compares equal to
			// null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			// One return value, the boolean just pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_target(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read to
		// toluaL_exception, along with the message used when the receiver turned out to be nil.
		object o = null;
		try
		{
			// Getters read the receiver with ToObject instead of CheckObject, so a wrong type is
			// detected only by the cast on the next line, which throws into the catch.
			o = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)o;
			UnityEngine.Transform ret = obj.target;
			// The Transform is pushed back as a Lua object reference, and one value is returned.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_targetDirection(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)o;
			UnityEngine.Transform ret = obj.targetDirection;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetDirection on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_renderChildrenDepth(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)o;
			int ret = obj.renderChildrenDepth;
			// The int field is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderChildrenDepth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoDetectHierarchyChanges(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)o;
			bool ret = obj.autoDetectHierarchyChanges;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoDetectHierarchyChanges on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_layerMask(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)o;
			UnityEngine.LayerMask ret = obj.layerMask;
			// LayerMask is a struct with its own push routine rather than the generic object push.
			ToLua.PushLayerMask(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index layerMask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_textureAlignment(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)o;
			DynamicShadowProjector.DrawTargetObject.TextureAlignment ret = obj.textureAlignment;
			// The enum value goes through the general Push overload.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textureAlignment on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_updateFunction(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)o;
			DynamicShadowProjector.DrawTargetObject.UpdateFunction ret = obj.updateFunction;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index updateFunction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_followTarget(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)o;
			bool ret = obj.followTarget;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index followTarget on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shadowShader(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)o;
			UnityEngine.Material ret = obj.shadowShader;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowShader on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_replacementShaders(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)o;
			DynamicShadowProjector.DrawTargetObject.ReplaceShader[] ret = obj.replacementShaders;
			// The whole ReplaceShader array is pushed as a single value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index replacementShaders on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_target(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)o;
			// The new value at index 2 must pass CheckObject as a Transform before the field is
			// overwritten.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.target = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_targetDirection(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.targetDirection = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetDirection on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_renderChildrenDepth(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)o;
			// luaL_checknumber yields a double, and the C# cast truncates toward zero, so 2.9 from
			// Lua stores 2 and -1.5 stores -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.renderChildrenDepth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderChildrenDepth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoDetectHierarchyChanges(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)o;
			// luaL_checkboolean requires a value at index 2 of the expected kind before the field
			// is assigned.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.autoDetectHierarchyChanges = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoDetectHierarchyChanges on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_layerMask(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)o;
			// ToLayerMask converts the Lua value at index 2 into a LayerMask struct.
			UnityEngine.LayerMask arg0 = ToLua.ToLayerMask(L, 2);
			obj.layerMask = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index layerMask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_textureAlignment(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)o;
			// The type-based CheckObject returns a boxed object, which this cast unboxes into the
			// enum.
			DynamicShadowProjector.DrawTargetObject.TextureAlignment arg0 = (DynamicShadowProjector.DrawTargetObject.TextureAlignment)ToLua.CheckObject(L, 2, typeof(DynamicShadowProjector.DrawTargetObject.TextureAlignment));
			obj.textureAlignment = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textureAlignment on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_updateFunction(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)o;
			// Same pattern as textureAlignment: checked against the nested UpdateFunction type,
			// then unboxed.
			DynamicShadowProjector.DrawTargetObject.UpdateFunction arg0 = (DynamicShadowProjector.DrawTargetObject.UpdateFunction)ToLua.CheckObject(L, 2, typeof(DynamicShadowProjector.DrawTargetObject.UpdateFunction));
			obj.updateFunction = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index updateFunction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_followTarget(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.followTarget = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index followTarget on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shadowShader(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)o;
			// Same Material check as UpdateMaterial, but the result is stored in the field instead
			// of passed to a method.
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
			obj.shadowShader = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowShader on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_replacementShaders(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawTargetObject obj = (DynamicShadowProjector.DrawTargetObject)o;
			// CheckStructArray builds a ReplaceShader array from the value at index 2.
			DynamicShadowProjector.DrawTargetObject.ReplaceShader[] arg0 = ToLua.CheckStructArray<DynamicShadowProjector.DrawTargetObject.ReplaceShader>(L, 2);
			// The field takes the newly built array as a whole, replacing the previous array
			// reference instead of merging entries into it.
			obj.replacementShaders = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index replacementShaders on a nil value");
		}
	}
}
