/// <summary>
/// Exposes Spine.Unity.SkeletonDataAsset to Lua through ToLua. Register builds a Lua class table
/// whose base is ScriptableObject and binds each Lua name to a static callback. Each callback reads
/// its arguments from the Lua stack behind L, where index 1 holds the target object or the first
/// argument. It then calls the matching C# member, pushes any result and returns how many values it
/// pushed. Methods check argument counts or types and raise a Lua error on a mismatch. Property
/// accessors fetch the target outside their checked steps so their error path can report indexing a
/// nil value. Any managed exception is converted into a Lua error instead of leaving the callback.
/// </summary>
public class Spine_Unity_SkeletonDataAssetWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar call below must stay between BeginClass and EndClass,
		// because they fill the class table that BeginClass opens. Passing ScriptableObject as the
		// base type ties this table to that base class's wrapper.
		L.BeginClass(typeof(Spine.Unity.SkeletonDataAsset), typeof(UnityEngine.ScriptableObject), "SkeletonDataAsset");
		L.RegFunction("CreateRuntimeInstance", new LuaInterface.LuaCSFunction(CreateRuntimeInstance));
		L.RegFunction("Clear", new LuaInterface.LuaCSFunction(Clear));
		L.RegFunction("GetAnimationStateData", new LuaInterface.LuaCSFunction(GetAnimationStateData));
		L.RegFunction("GetSkeletonData", new LuaInterface.LuaCSFunction(GetSkeletonData));
		L.RegFunction("FillStateData", new LuaInterface.LuaCSFunction(FillStateData));
		// Lua's New maps to the constructor wrapper, which accepts only an empty argument list.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateSpine_Unity_SkeletonDataAsset));
		// Lua == on two wrapped objects goes through op_Equality, so it follows
		// UnityEngine.Object's equality rather than raw userdata identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter callback, so reading a field from Lua and
		// assigning it from Lua both go through this wrapper.
		L.RegVar("atlasAssets", new LuaInterface.LuaCSFunction(get_atlasAssets), new LuaInterface.LuaCSFunction(set_atlasAssets));
		L.RegVar("scale", new LuaInterface.LuaCSFunction(get_scale), new LuaInterface.LuaCSFunction(set_scale));
		L.RegVar("skeletonJSON", new LuaInterface.LuaCSFunction(get_skeletonJSON), new LuaInterface.LuaCSFunction(set_skeletonJSON));
		L.RegVar("skeletonDataModifiers", new LuaInterface.LuaCSFunction(get_skeletonDataModifiers), new LuaInterface.LuaCSFunction(set_skeletonDataModifiers));
		L.RegVar("fromAnimation", new LuaInterface.LuaCSFunction(get_fromAnimation), new LuaInterface.LuaCSFunction(set_fromAnimation));
		L.RegVar("toAnimation", new LuaInterface.LuaCSFunction(get_toAnimation), new LuaInterface.LuaCSFunction(set_toAnimation));
		L.RegVar("duration", new LuaInterface.LuaCSFunction(get_duration), new LuaInterface.LuaCSFunction(set_duration));
		L.RegVar("defaultMix", new LuaInterface.LuaCSFunction(get_defaultMix), new LuaInterface.LuaCSFunction(set_defaultMix));
		L.RegVar("controller", new LuaInterface.LuaCSFunction(get_controller), new LuaInterface.LuaCSFunction(set_controller));
		// No setter is given, so Lua can read IsLoaded but not assign it.
		L.RegVar("IsLoaded", new LuaInterface.LuaCSFunction(get_IsLoaded), (LuaInterface.LuaCSFunction)null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSpine_Unity_SkeletonDataAsset(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments the Lua caller passed, because the stack
			// holds only the arguments on entry.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Spine.Unity.SkeletonDataAsset o = new Spine.Unity.SkeletonDataAsset();
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			// Any argument count other than zero ends here with a Lua error that names the
			// constructor.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.Unity.SkeletonDataAsset.New");
		}
		catch (System.Exception e)
		{
			// Converting the exception into a Lua error keeps a managed exception from unwinding
			// through the native Lua call.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateRuntimeInstance(System.IntPtr L)
	{
		try
		{
			// The four overloads are told apart first by argument count and then by the types of
			// arguments 2 onward. Argument 1 is not part of that test and is checked only inside
			// the chosen branch.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// CheckTypes starts at stack index 2, so it tests the atlas and the flag but not the
			// text asset. For example, CreateRuntimeInstance(json, atlas, true) has 3 arguments
			// and a single AtlasAssetBase, so it takes this branch. Passing a table of atlases
			// instead fails this test and reaches the array branch below.
			if (num == 3 && LuaInterface.TypeChecker.CheckTypes<Spine.Unity.AtlasAssetBase, bool>(L, 2))
			{
				UnityEngine.TextAsset skeletonDataFile;
				// CheckObject raises a Lua error if argument 1 is not a TextAsset, so a wrong
				// first argument still fails after an overload has been picked.
				skeletonDataFile = (UnityEngine.TextAsset)LuaInterface.ToLua.CheckObject<UnityEngine.TextAsset>(L, 1);
				Spine.Unity.AtlasAssetBase atlasAsset;
				// A plain ToObject plus cast is enough here because CheckTypes has already
				// confirmed the type of argument 2.
				atlasAsset = (Spine.Unity.AtlasAssetBase)LuaInterface.ToLua.ToObject(L, 2);
				bool initialize;
				// lua_toboolean follows Lua truthiness: nil and false give false, and every other
				// value, including 0, gives true.
				initialize = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				Spine.Unity.SkeletonDataAsset o = Spine.Unity.SkeletonDataAsset.CreateRuntimeInstance(skeletonDataFile, atlasAsset, initialize);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (num == 3 && LuaInterface.TypeChecker.CheckTypes<Spine.Unity.AtlasAssetBase[], bool>(L, 2))
			{
				UnityEngine.TextAsset skeletonDataFile;
				skeletonDataFile = (UnityEngine.TextAsset)LuaInterface.ToLua.CheckObject<UnityEngine.TextAsset>(L, 1);
				Spine.Unity.AtlasAssetBase[] atlasAssets;
				// ToObjectArray converts the Lua argument that matched the AtlasAssetBase[] type
				// into a C# array for the multi-atlas overload.
				atlasAssets = LuaInterface.ToLua.ToObjectArray<Spine.Unity.AtlasAssetBase>(L, 2);
				bool initialize;
				initialize = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				Spine.Unity.SkeletonDataAsset o = Spine.Unity.SkeletonDataAsset.CreateRuntimeInstance(skeletonDataFile, atlasAssets, initialize);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (num == 4 && LuaInterface.TypeChecker.CheckTypes<Spine.Unity.AtlasAssetBase, bool, float>(L, 2))
			{
				UnityEngine.TextAsset skeletonDataFile;
				skeletonDataFile = (UnityEngine.TextAsset)LuaInterface.ToLua.CheckObject<UnityEngine.TextAsset>(L, 1);
				Spine.Unity.AtlasAssetBase atlasAsset;
				atlasAsset = (Spine.Unity.AtlasAssetBase)LuaInterface.ToLua.ToObject(L, 2);
				bool initialize;
				initialize = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				float scale;
				// Lua numbers arrive as double and are narrowed to float, so very precise scale
				// values lose digits.
				scale = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				Spine.Unity.SkeletonDataAsset o = Spine.Unity.SkeletonDataAsset.CreateRuntimeInstance(skeletonDataFile, atlasAsset, initialize, scale);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (num == 4 && LuaInterface.TypeChecker.CheckTypes<Spine.Unity.AtlasAssetBase[], bool, float>(L, 2))
			{
				UnityEngine.TextAsset skeletonDataFile;
				skeletonDataFile = (UnityEngine.TextAsset)LuaInterface.ToLua.CheckObject<UnityEngine.TextAsset>(L, 1);
				Spine.Unity.AtlasAssetBase[] atlasAssets;
				atlasAssets = LuaInterface.ToLua.ToObjectArray<Spine.Unity.AtlasAssetBase>(L, 2);
				bool initialize;
				initialize = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				float scale;
				scale = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				Spine.Unity.SkeletonDataAsset o = Spine.Unity.SkeletonDataAsset.CreateRuntimeInstance(skeletonDataFile, atlasAssets, initialize, scale);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			// This is reached when no overload matched, such as 2 arguments, or 3 arguments whose
			// second is neither an atlas nor an atlas array.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.Unity.SkeletonDataAsset.CreateRuntimeInstance");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L)
	{
		try
		{
			// The instance method expects exactly one argument, the asset itself, as passed by a
			// Lua colon call such as asset:Clear().
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)LuaInterface.ToLua.CheckObject<Spine.Unity.SkeletonDataAsset>(L, 1);
			obj.Clear();
			// Returning 0 tells Lua that no values were pushed, so the Lua call yields nothing.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetAnimationStateData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)LuaInterface.ToLua.CheckObject<Spine.Unity.SkeletonDataAsset>(L, 1);
			// The result comes from the asset itself; this wrapper only forwards it and creates
			// nothing of its own.
			Spine.AnimationStateData o = obj.GetAnimationStateData();
			// The Spine runtime object is pushed with PushObject, as is the SkeletonData result
			// below.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSkeletonData(System.IntPtr L)
	{
		try
		{
			// Two arguments are required: the asset and the quiet flag.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)LuaInterface.ToLua.CheckObject<Spine.Unity.SkeletonDataAsset>(L, 1);
			// Unlike lua_toboolean in CreateRuntimeInstance, this check raises a Lua error when
			// argument 2 is not a boolean, so passing nil does not count as false.
			bool quiet = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			Spine.SkeletonData o = obj.GetSkeletonData(quiet);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FillStateData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)LuaInterface.ToLua.CheckObject<Spine.Unity.SkeletonDataAsset>(L, 1);
			// The call produces no result for Lua, so the callback returns 0.
			obj.FillStateData();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject and a cast to UnityEngine.Object let this one comparison serve any Unity
			// object. A value that is not a UnityEngine.Object makes the cast throw, and the catch
			// reports that as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// UnityEngine.Object's == operator is used, so a destroyed Unity object compares equal
			// to nil on the Lua side.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_atlasAssets(System.IntPtr L)
	{
		// o is declared before the try so the catch can pass it to toluaL_exception, which gets
		// the fetched target together with a nil-index message.
		object o = null;
		try
		{
			// The target is not type-checked. If it is nil, reading the field throws
			// NullReferenceException, and the catch reports the attempt to index a nil value.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)o;
			Spine.Unity.AtlasAssetBase[] ret = obj.atlasAssets;
			// Push converts the C# array into a Lua value for the caller.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index atlasAssets on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_scale(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)o;
			float ret = obj.scale;
			// The float field is widened to a Lua number, which cannot lose precision.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_skeletonJSON(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)o;
			UnityEngine.TextAsset ret = obj.skeletonJSON;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index skeletonJSON on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_skeletonDataModifiers(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)o;
			System.Collections.Generic.List<Spine.Unity.SkeletonDataModifierAsset> ret = obj.skeletonDataModifiers;
			// The list is pushed with PushSealed rather than Push.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index skeletonDataModifiers on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fromAnimation(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)o;
			string[] ret = obj.fromAnimation;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fromAnimation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_toAnimation(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)o;
			string[] ret = obj.toAnimation;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index toAnimation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_duration(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)o;
			float[] ret = obj.duration;
			// The float array is pushed like the other array fields.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_defaultMix(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)o;
			float ret = obj.defaultMix;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultMix on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_controller(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)o;
			UnityEngine.RuntimeAnimatorController ret = obj.controller;
			// The controller is pushed as a Unity object, so Lua can pass it straight back to
			// set_controller.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index controller on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsLoaded(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)o;
			bool ret = obj.IsLoaded;
			// The getter has no setter partner, so this value can only be read from Lua.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLoaded on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_atlasAssets(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)o;
			// CheckObjectArray raises a Lua error unless argument 2 converts to an AtlasAssetBase
			// array. The whole array field is replaced, not merged.
			Spine.Unity.AtlasAssetBase[] arg0 = LuaInterface.ToLua.CheckObjectArray<Spine.Unity.AtlasAssetBase>(L, 2);
			obj.atlasAssets = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index atlasAssets on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scale(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)o;
			// luaL_checknumber rejects a non-number, and the result is narrowed from double to
			// float before assignment.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.scale = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_skeletonJSON(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)o;
			// CheckObject raises a Lua error when argument 2 is not a TextAsset.
			UnityEngine.TextAsset arg0 = (UnityEngine.TextAsset)LuaInterface.ToLua.CheckObject<UnityEngine.TextAsset>(L, 2);
			obj.skeletonJSON = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index skeletonJSON on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_skeletonDataModifiers(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)o;
			// This uses the CheckObject overload that takes an explicit Type for the generic List,
			// and the result is cast back to that List type before assignment.
			System.Collections.Generic.List<Spine.Unity.SkeletonDataModifierAsset> arg0 = (System.Collections.Generic.List<Spine.Unity.SkeletonDataModifierAsset>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Spine.Unity.SkeletonDataModifierAsset>));
			obj.skeletonDataModifiers = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index skeletonDataModifiers on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fromAnimation(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)o;
			// CheckStringArray converts the Lua argument to a new string array, which replaces the
			// field as a whole.
			string[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
			obj.fromAnimation = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fromAnimation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_toAnimation(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)o;
			// This uses the same string-array conversion as fromAnimation.
			string[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
			obj.toAnimation = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index toAnimation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_duration(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)o;
			// CheckNumberArray<float> converts each element to float, so values are narrowed from
			// Lua's double.
			float[] arg0 = LuaInterface.ToLua.CheckNumberArray<float>(L, 2);
			obj.duration = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_defaultMix(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)o;
			// defaultMix is narrowed from double to float, the same as scale.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.defaultMix = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultMix on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_controller(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonDataAsset obj = (Spine.Unity.SkeletonDataAsset)o;
			// CheckObject raises a Lua error unless argument 2 is a RuntimeAnimatorController.
			UnityEngine.RuntimeAnimatorController arg0 = (UnityEngine.RuntimeAnimatorController)LuaInterface.ToLua.CheckObject<UnityEngine.RuntimeAnimatorController>(L, 2);
			obj.controller = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index controller on a nil value");
		}
	}
}
