/*
 * Exposes Spine's BoneFollowerGraphic component to Lua through ToLua. Register builds a Lua class
 * table whose methods, metamethods and properties map to the static callbacks below, and declares
 * UnityEngine.MonoBehaviour as the base class. Each callback reads the receiver from stack slot 1
 * and any argument from slot 2, forwards the call or field access to the component, and returns
 * how many values it pushed back. Any managed exception is caught and turned into a Lua error, so
 * it never unwinds across the native call boundary.
 */
using System;
using LuaInterface;

public class Spine_Unity_BoneFollowerGraphicWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table that every following RegFunction and RegVar call fills,
		// so these registrations must stay between BeginClass and EndClass.
		L.BeginClass(typeof(Spine.Unity.BoneFollowerGraphic), typeof(UnityEngine.MonoBehaviour), "BoneFollowerGraphic");
		L.RegFunction("SetBone", new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.SetBone));
		L.RegFunction("Awake", new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.Awake));
		L.RegFunction("Initialize", new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.Initialize));
		L.RegFunction("LateUpdate", new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.LateUpdate));
		// Binding __eq makes Lua's == on two wrapped objects run op_Equality instead of plain
		// userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.op_Equality));
		// __tostring uses ToLua's shared op_ToString callback rather than one defined in this
		// class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter under one Lua key. For example, reading
		// follower.boneName calls get_boneName and assigning follower.boneName = "head" calls
		// set_boneName.
		L.RegVar("skeletonGraphic", new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.get_skeletonGraphic), new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.set_skeletonGraphic));
		L.RegVar("initializeOnAwake", new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.get_initializeOnAwake), new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.set_initializeOnAwake));
		L.RegVar("boneName", new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.get_boneName), new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.set_boneName));
		L.RegVar("followBoneRotation", new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.get_followBoneRotation), new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.set_followBoneRotation));
		L.RegVar("followSkeletonFlip", new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.get_followSkeletonFlip), new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.set_followSkeletonFlip));
		L.RegVar("followLocalScale", new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.get_followLocalScale), new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.set_followLocalScale));
		L.RegVar("followZPosition", new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.get_followZPosition), new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.set_followZPosition));
		L.RegVar("bone", new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.get_bone), new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.set_bone));
		L.RegVar("valid", new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.get_valid), new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.set_valid));
		// Lua keys are case-sensitive, so "SkeletonGraphic" is a separate entry from
		// "skeletonGraphic", and each is bound to its own C# member.
		L.RegVar("SkeletonGraphic", new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.get_SkeletonGraphic), new LuaCSFunction(Spine_Unity_BoneFollowerGraphicWrap.set_SkeletonGraphic));
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets this static method be called back from native Lua
	/// code under ahead-of-time compilation, where a plain managed delegate cannot be used.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetBone(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two stack values are required: the receiver supplied by a colon call and the
			// bone name. For example, follower:SetBone("head") arrives as follower in slot 1 and
			// "head" in slot 2.
			ToLua.CheckArgsCount(L, 2);
			Spine.Unity.BoneFollowerGraphic boneFollowerGraphic = (Spine.Unity.BoneFollowerGraphic)ToLua.CheckObject<Spine.Unity.BoneFollowerGraphic>(L, 1);
			// CheckString raises a Lua error if slot 2 is not a string, before SetBone is reached.
			string name = ToLua.CheckString(L, 2);
			bool b = boneFollowerGraphic.SetBone(name);
			LuaDLL.lua_pushboolean(L, b);
			// Returning 1 tells Lua that one result, the boolean just pushed, is on the stack.
			result = 1;
		}
		catch (Exception e)
		{
			// The error is raised on the Lua side, and its return value is handed straight back as
			// this callback's result.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Awake(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is accepted; passing any extra argument fails the count check.
			ToLua.CheckArgsCount(L, 1);
			Spine.Unity.BoneFollowerGraphic boneFollowerGraphic = (Spine.Unity.BoneFollowerGraphic)ToLua.CheckObject<Spine.Unity.BoneFollowerGraphic>(L, 1);
			// Awake is invoked directly on the component. Calling it from Lua is independent of
			// when Unity itself calls Awake.
			boneFollowerGraphic.Awake();
			// Zero results are returned because nothing is pushed.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Initialize(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Spine.Unity.BoneFollowerGraphic boneFollowerGraphic = (Spine.Unity.BoneFollowerGraphic)ToLua.CheckObject<Spine.Unity.BoneFollowerGraphic>(L, 1);
			// Initialize takes no arguments and returns nothing to Lua, so the script gets no
			// status back from this call.
			boneFollowerGraphic.Initialize();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LateUpdate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Spine.Unity.BoneFollowerGraphic boneFollowerGraphic = (Spine.Unity.BoneFollowerGraphic)ToLua.CheckObject<Spine.Unity.BoneFollowerGraphic>(L, 1);
			// LateUpdate runs the component's per-frame step right away when Lua calls it.
			boneFollowerGraphic.LateUpdate();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// Both operands are read with ToObject and not CheckObject, so any Unity object can be
			// compared. A value that is not a UnityEngine.Object fails the cast, and the failure
			// becomes a Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used here, so a destroyed object compares equal to null.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skeletonGraphic(IntPtr L)
	{
		// obj is declared before the try block so the catch can pass it to the error handler.
		object obj = null;
		int result;
		try
		{
			// Getters neither count arguments nor check the receiver's type. A nil receiver yields
			// null, and the member access on the next line then throws.
			obj = ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonGraphic skeletonGraphic = ((Spine.Unity.BoneFollowerGraphic)obj).skeletonGraphic;
			ToLua.Push(L, skeletonGraphic);
			result = 1;
		}
		catch (Exception e)
		{
			// The receiver and a nil-index message are both handed to the error handler, so a
			// missing receiver can be reported in Lua's own wording.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index skeletonGraphic on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_initializeOnAwake(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool initializeOnAwake = ((Spine.Unity.BoneFollowerGraphic)obj).initializeOnAwake;
			// The C# bool becomes a native Lua boolean rather than a wrapped object.
			LuaDLL.lua_pushboolean(L, initializeOnAwake);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index initializeOnAwake on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_boneName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			string boneName = ((Spine.Unity.BoneFollowerGraphic)obj).boneName;
			// The bone name is pushed as a Lua string value, so later changes on the Lua side do
			// not touch the component's field.
			LuaDLL.lua_pushstring(L, boneName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index boneName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_followBoneRotation(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool followBoneRotation = ((Spine.Unity.BoneFollowerGraphic)obj).followBoneRotation;
			LuaDLL.lua_pushboolean(L, followBoneRotation);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index followBoneRotation on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_followSkeletonFlip(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool followSkeletonFlip = ((Spine.Unity.BoneFollowerGraphic)obj).followSkeletonFlip;
			LuaDLL.lua_pushboolean(L, followSkeletonFlip);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index followSkeletonFlip on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_followLocalScale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool followLocalScale = ((Spine.Unity.BoneFollowerGraphic)obj).followLocalScale;
			LuaDLL.lua_pushboolean(L, followLocalScale);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index followLocalScale on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_followZPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool followZPosition = ((Spine.Unity.BoneFollowerGraphic)obj).followZPosition;
			LuaDLL.lua_pushboolean(L, followZPosition);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index followZPosition on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bone(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone bone = ((Spine.Unity.BoneFollowerGraphic)obj).bone;
			// Spine.Bone is a plain Spine runtime object, not a Unity object, so it goes through
			// ToLua's generic PushObject path.
			ToLua.PushObject(L, bone);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index bone on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_valid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The valid field is read as stored; this getter runs no validation of its own.
			bool valid = ((Spine.Unity.BoneFollowerGraphic)obj).valid;
			LuaDLL.lua_pushboolean(L, valid);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index valid on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SkeletonGraphic(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonGraphic skeletonGraphic = ((Spine.Unity.BoneFollowerGraphic)obj).SkeletonGraphic;
			// This getter reads the SkeletonGraphic member, which is distinct from the lowercase
			// skeletonGraphic field read by get_skeletonGraphic.
			ToLua.Push(L, skeletonGraphic);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SkeletonGraphic on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skeletonGraphic(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Unity.BoneFollowerGraphic boneFollowerGraphic = (Spine.Unity.BoneFollowerGraphic)obj;
			// The receiver in slot 1 is cast without a type check, but the new value in slot 2 is
			// type-checked by CheckObject, so assigning a value of the wrong type raises a Lua
			// error.
			Spine.Unity.SkeletonGraphic skeletonGraphic = (Spine.Unity.SkeletonGraphic)ToLua.CheckObject<Spine.Unity.SkeletonGraphic>(L, 2);
			boneFollowerGraphic.skeletonGraphic = skeletonGraphic;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index skeletonGraphic on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_initializeOnAwake(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Unity.BoneFollowerGraphic boneFollowerGraphic = (Spine.Unity.BoneFollowerGraphic)obj;
			// luaL_checkboolean accepts only true or false. Nil or a number raises an error
			// instead of being treated as truthy.
			bool initializeOnAwake = LuaDLL.luaL_checkboolean(L, 2);
			boneFollowerGraphic.initializeOnAwake = initializeOnAwake;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index initializeOnAwake on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_boneName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Unity.BoneFollowerGraphic boneFollowerGraphic = (Spine.Unity.BoneFollowerGraphic)obj;
			// CheckString rejects non-string values, so the bone name cannot be set from a table
			// or a boolean.
			string boneName = ToLua.CheckString(L, 2);
			// Only the name is stored here; nothing in this setter looks up a bone for it, unlike
			// the SetBone callback.
			boneFollowerGraphic.boneName = boneName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index boneName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_followBoneRotation(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Unity.BoneFollowerGraphic boneFollowerGraphic = (Spine.Unity.BoneFollowerGraphic)obj;
			bool followBoneRotation = LuaDLL.luaL_checkboolean(L, 2);
			boneFollowerGraphic.followBoneRotation = followBoneRotation;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index followBoneRotation on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_followSkeletonFlip(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Unity.BoneFollowerGraphic boneFollowerGraphic = (Spine.Unity.BoneFollowerGraphic)obj;
			bool followSkeletonFlip = LuaDLL.luaL_checkboolean(L, 2);
			boneFollowerGraphic.followSkeletonFlip = followSkeletonFlip;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index followSkeletonFlip on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_followLocalScale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Unity.BoneFollowerGraphic boneFollowerGraphic = (Spine.Unity.BoneFollowerGraphic)obj;
			bool followLocalScale = LuaDLL.luaL_checkboolean(L, 2);
			boneFollowerGraphic.followLocalScale = followLocalScale;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index followLocalScale on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_followZPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Unity.BoneFollowerGraphic boneFollowerGraphic = (Spine.Unity.BoneFollowerGraphic)obj;
			bool followZPosition = LuaDLL.luaL_checkboolean(L, 2);
			boneFollowerGraphic.followZPosition = followZPosition;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index followZPosition on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bone(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Unity.BoneFollowerGraphic boneFollowerGraphic = (Spine.Unity.BoneFollowerGraphic)obj;
			// The new bone must already be a wrapped Spine.Bone; CheckObject raises a Lua error
			// for any other value.
			Spine.Bone bone = (Spine.Bone)ToLua.CheckObject<Spine.Bone>(L, 2);
			boneFollowerGraphic.bone = bone;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index bone on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_valid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Unity.BoneFollowerGraphic boneFollowerGraphic = (Spine.Unity.BoneFollowerGraphic)obj;
			bool valid = LuaDLL.luaL_checkboolean(L, 2);
			// Lua can overwrite the valid flag directly, bypassing whatever the component itself
			// would compute.
			boneFollowerGraphic.valid = valid;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index valid on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SkeletonGraphic(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Unity.BoneFollowerGraphic boneFollowerGraphic = (Spine.Unity.BoneFollowerGraphic)obj;
			Spine.Unity.SkeletonGraphic skeletonGraphic = (Spine.Unity.SkeletonGraphic)ToLua.CheckObject<Spine.Unity.SkeletonGraphic>(L, 2);
			// Assigning through the SkeletonGraphic member goes through that member's own setter
			// logic on the component, if it has any.
			boneFollowerGraphic.SkeletonGraphic = skeletonGraphic;
			result = 0;
		}
		catch (Exception e)
		{
			// A failure here is reported under the SkeletonGraphic key, which keeps it apart from
			// errors raised by the lowercase field's setter.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SkeletonGraphic on a nil value");
		}
		return result;
	}
}
