/*
 * Exposes the Universal Render Pipeline Bloom volume component to Lua through ToLua. Register
 * declares the Lua class and binds each Lua name to a static callback in this class. Every
 * callback reads its arguments from the Lua stack behind the IntPtr, works on the Bloom object,
 * pushes any result and returns how many values it pushed. Register has to run on a LuaState
 * before scripts can call Bloom.New or read its properties. Any C# exception inside a callback is
 * turned into a Lua error instead of escaping.
 */
using System;
using LuaInterface;
using UnityEngine.Rendering.Universal;

public class UnityEngine_Rendering_Universal_BloomWrap
{
	/// <summary>
	/// BeginClass and EndClass must bracket every RegFunction and RegVar call, because the
	/// registrations in between are attached to the class that BeginClass opened.
	/// </summary>
	public static void Register(LuaState L)
	{
		// VolumeComponent is passed as the base type, which ties this Lua class to the base type's
		// registration.
		L.BeginClass(typeof(Bloom), typeof(UnityEngine.Rendering.VolumeComponent), "Bloom");
		L.RegFunction("IsActive", new LuaCSFunction(IsActive));
		L.RegFunction("IsTileCompatible", new LuaCSFunction(IsTileCompatible));
		// "New" acts as the Lua-side constructor, while "__eq" and "__tostring" are Lua
		// metamethods, so == and tostring() on a Bloom value are routed to op_Equality and
		// ToLua.op_ToString.
		L.RegFunction("New", new LuaCSFunction(_CreateUnityEngine_Rendering_Universal_Bloom));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so reading b.threshold in Lua runs
		// get_threshold and assigning b.threshold = p runs set_threshold.
		L.RegVar("threshold", new LuaCSFunction(get_threshold), new LuaCSFunction(set_threshold));
		L.RegVar("intensity", new LuaCSFunction(get_intensity), new LuaCSFunction(set_intensity));
		L.RegVar("scatter", new LuaCSFunction(get_scatter), new LuaCSFunction(set_scatter));
		L.RegVar("clamp", new LuaCSFunction(get_clamp), new LuaCSFunction(set_clamp));
		L.RegVar("tint", new LuaCSFunction(get_tint), new LuaCSFunction(set_tint));
		L.RegVar("highQualityFiltering", new LuaCSFunction(get_highQualityFiltering), new LuaCSFunction(set_highQualityFiltering));
		L.RegVar("skipIterations", new LuaCSFunction(get_skipIterations), new LuaCSFunction(set_skipIterations));
		L.RegVar("dirtTexture", new LuaCSFunction(get_dirtTexture), new LuaCSFunction(set_dirtTexture));
		L.RegVar("dirtIntensity", new LuaCSFunction(get_dirtIntensity), new LuaCSFunction(set_dirtIntensity));
		L.EndClass();
	}

	/// <summary>
	/// Under AOT builds such as IL2CPP, native Lua can only call back into static methods that
	/// carry this attribute.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Rendering_Universal_Bloom(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments, and only zero is accepted. For example,
			// Bloom.New() leaves 0 on the stack and returns one new Bloom, but Bloom:New() also
			// passes the class table, so the count is 1 and the call raises the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Bloom obj = new Bloom();
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Rendering.Universal.Bloom.New");
			}
		}
		catch(Exception e)
		{
			// Converting the exception into a Lua error stops the C# exception from unwinding
			// through the native Lua call frame.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsActive(IntPtr L)
	{
		try
		{
			// Exactly one argument, the Bloom itself, is required, which matches a call written as
			// b:IsActive(). CheckObject raises a Lua error if argument 1 is not a Bloom.
			ToLua.CheckArgsCount(L, 1);
			Bloom obj = (Bloom)ToLua.CheckObject(L, 1, typeof(Bloom));
			bool o = obj.IsActive();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsTileCompatible(IntPtr L)
	{
		try
		{
			// This follows the same checks as IsActive: one argument, which must be a Bloom.
			ToLua.CheckArgsCount(L, 1);
			Bloom obj = (Bloom)ToLua.CheckObject(L, 1, typeof(Bloom));
			bool o = obj.IsTileCompatible();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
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
			// ToObject does not check the type, so the cast is what enforces it: anything that is
			// not a UnityEngine.Object throws and becomes a Lua error, while nil becomes null.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == operator, so a destroyed Bloom compares equal to
			// nil, and two references are equal only if they are the same object.
			bool o = obj == arg0;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_threshold(IntPtr L)
	{
		// o is declared outside the try so that the catch block can hand it to toluaL_exception
		// together with the message for the case where self was nil.
		object o = null;

		try
		{
			// Self is read without a type check. A nil self leaves obj null, so reading the field
			// throws a NullReferenceException, which is caught below. A value of the wrong type
			// throws at the cast.
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.Bloom obj = (UnityEngine.Rendering.Universal.Bloom)o;
			UnityEngine.Rendering.MinFloatParameter ret = obj.threshold;
			// The Lua side gets the parameter object itself, not a plain number.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index threshold on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_intensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.Bloom obj = (UnityEngine.Rendering.Universal.Bloom)o;
			UnityEngine.Rendering.MinFloatParameter ret = obj.intensity;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index intensity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scatter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.Bloom obj = (UnityEngine.Rendering.Universal.Bloom)o;
			// scatter is a ClampedFloatParameter, unlike threshold and intensity, which are
			// MinFloatParameter, so the object pushed here has a different type.
			UnityEngine.Rendering.ClampedFloatParameter ret = obj.scatter;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scatter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clamp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.Bloom obj = (UnityEngine.Rendering.Universal.Bloom)o;
			UnityEngine.Rendering.MinFloatParameter ret = obj.clamp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clamp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.Bloom obj = (UnityEngine.Rendering.Universal.Bloom)o;
			// tint comes back as a ColorParameter object.
			UnityEngine.Rendering.ColorParameter ret = obj.tint;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_highQualityFiltering(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.Bloom obj = (UnityEngine.Rendering.Universal.Bloom)o;
			UnityEngine.Rendering.BoolParameter ret = obj.highQualityFiltering;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index highQualityFiltering on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skipIterations(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.Bloom obj = (UnityEngine.Rendering.Universal.Bloom)o;
			// skipIterations is the only integer-based parameter and comes back as a
			// ClampedIntParameter.
			UnityEngine.Rendering.ClampedIntParameter ret = obj.skipIterations;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skipIterations on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dirtTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.Bloom obj = (UnityEngine.Rendering.Universal.Bloom)o;
			// dirtTexture comes back as a TextureParameter object, not the texture itself.
			UnityEngine.Rendering.TextureParameter ret = obj.dirtTexture;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dirtTexture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dirtIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.Bloom obj = (UnityEngine.Rendering.Universal.Bloom)o;
			UnityEngine.Rendering.MinFloatParameter ret = obj.dirtIntensity;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dirtIntensity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_threshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.Bloom obj = (UnityEngine.Rendering.Universal.Bloom)o;
			// A Lua assignment b.threshold = p calls this with self at index 1 and the new value
			// at index 2. CheckObject<T> raises a Lua error unless p is a MinFloatParameter.
			UnityEngine.Rendering.MinFloatParameter arg0 = (UnityEngine.Rendering.MinFloatParameter)ToLua.CheckObject<UnityEngine.Rendering.MinFloatParameter>(L, 2);
			obj.threshold = arg0;
			// A return value of 0 means the setter pushes nothing back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index threshold on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_intensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.Bloom obj = (UnityEngine.Rendering.Universal.Bloom)o;
			UnityEngine.Rendering.MinFloatParameter arg0 = (UnityEngine.Rendering.MinFloatParameter)ToLua.CheckObject<UnityEngine.Rendering.MinFloatParameter>(L, 2);
			obj.intensity = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index intensity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scatter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.Bloom obj = (UnityEngine.Rendering.Universal.Bloom)o;
			// The value must be a ClampedFloatParameter, so a MinFloatParameter taken from another
			// property is rejected.
			UnityEngine.Rendering.ClampedFloatParameter arg0 = (UnityEngine.Rendering.ClampedFloatParameter)ToLua.CheckObject<UnityEngine.Rendering.ClampedFloatParameter>(L, 2);
			obj.scatter = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scatter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clamp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.Bloom obj = (UnityEngine.Rendering.Universal.Bloom)o;
			UnityEngine.Rendering.MinFloatParameter arg0 = (UnityEngine.Rendering.MinFloatParameter)ToLua.CheckObject<UnityEngine.Rendering.MinFloatParameter>(L, 2);
			obj.clamp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clamp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.Bloom obj = (UnityEngine.Rendering.Universal.Bloom)o;
			UnityEngine.Rendering.ColorParameter arg0 = (UnityEngine.Rendering.ColorParameter)ToLua.CheckObject<UnityEngine.Rendering.ColorParameter>(L, 2);
			// The whole ColorParameter object is replaced, not only its color.
			obj.tint = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_highQualityFiltering(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.Bloom obj = (UnityEngine.Rendering.Universal.Bloom)o;
			UnityEngine.Rendering.BoolParameter arg0 = (UnityEngine.Rendering.BoolParameter)ToLua.CheckObject<UnityEngine.Rendering.BoolParameter>(L, 2);
			obj.highQualityFiltering = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index highQualityFiltering on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skipIterations(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.Bloom obj = (UnityEngine.Rendering.Universal.Bloom)o;
			// Only a ClampedIntParameter is accepted here. Any other parameter type raises a Lua
			// error before the field is touched.
			UnityEngine.Rendering.ClampedIntParameter arg0 = (UnityEngine.Rendering.ClampedIntParameter)ToLua.CheckObject<UnityEngine.Rendering.ClampedIntParameter>(L, 2);
			obj.skipIterations = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skipIterations on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dirtTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.Bloom obj = (UnityEngine.Rendering.Universal.Bloom)o;
			// The new value must be a TextureParameter object, not a bare texture.
			UnityEngine.Rendering.TextureParameter arg0 = (UnityEngine.Rendering.TextureParameter)ToLua.CheckObject<UnityEngine.Rendering.TextureParameter>(L, 2);
			obj.dirtTexture = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dirtTexture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dirtIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.Bloom obj = (UnityEngine.Rendering.Universal.Bloom)o;
			// This setter follows the same order as the others: self is read unchecked, the value
			// is type-checked, and then the field is replaced. A nil self therefore fails at the
			// assignment and is reported with the nil-index message below.
			UnityEngine.Rendering.MinFloatParameter arg0 = (UnityEngine.Rendering.MinFloatParameter)ToLua.CheckObject<UnityEngine.Rendering.MinFloatParameter>(L, 2);
			obj.dirtIntensity = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dirtIntensity on a nil value");
		}
	}
}
