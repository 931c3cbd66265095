/// <summary>
/// Exposes the URP pipeline type to Lua through ToLua. Register opens a Lua class for
/// UniversalRenderPipeline with RenderPipeline as its base, binds each Lua name to one of the
/// static callbacks below, and then closes the class. Every callback receives the raw Lua state and
/// reads its arguments from stack slots numbered from 1. It forwards them to the matching pipeline
/// member, pushes any results and returns how many values it pushed. Each callback catches any
/// exception and hands it to toluaL_exception, so the failure is reported to Lua instead of
/// propagating out of the callback.
/// </summary>
public class UnityEngine_Rendering_Universal_UniversalRenderPipelineWrap {
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(UnityEngine.Rendering.Universal.UniversalRenderPipeline), typeof(UnityEngine.Rendering.RenderPipeline), "UniversalRenderPipeline");
		L.RegFunction("RenderSingleCamera", new LuaInterface.LuaCSFunction(RenderSingleCamera));
		L.RegFunction("IsGameCamera", new LuaInterface.LuaCSFunction(IsGameCamera));
		L.RegFunction("GetLightAttenuationAndSpotDirection", new LuaInterface.LuaCSFunction(GetLightAttenuationAndSpotDirection));
		L.RegFunction("InitializeLightConstants_Common", new LuaInterface.LuaCSFunction(InitializeLightConstants_Common));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateUnityEngine_Rendering_Universal_UniversalRenderPipeline));
		// __tostring is mapped to the shared ToLua.op_ToString, so converting a pipeline to a
		// string in Lua uses the generic conversion and no wrapper in this class.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Every RegVar here passes null as the setter, so all eight of these names are read-only
		// from Lua.
		L.RegVar("k_ShaderTagName", new LuaInterface.LuaCSFunction(get_k_ShaderTagName), null);
		L.RegVar("maxShadowBias", new LuaInterface.LuaCSFunction(get_maxShadowBias), null);
		L.RegVar("minRenderScale", new LuaInterface.LuaCSFunction(get_minRenderScale), null);
		L.RegVar("maxRenderScale", new LuaInterface.LuaCSFunction(get_maxRenderScale), null);
		L.RegVar("maxPerObjectLights", new LuaInterface.LuaCSFunction(get_maxPerObjectLights), null);
		L.RegVar("maxVisibleAdditionalLights", new LuaInterface.LuaCSFunction(get_maxVisibleAdditionalLights), null);
		L.RegVar("defaultSettings", new LuaInterface.LuaCSFunction(get_defaultSettings), null);
		L.RegVar("asset", new LuaInterface.LuaCSFunction(get_asset), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a callback under
	/// ahead-of-time compilation, and every callback in this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateUnityEngine_Rendering_Universal_UniversalRenderPipeline(System.IntPtr L) {
		try {
			// The constructor is chosen by stack height alone. Exactly one value must be present,
			// and it is checked as a UniversalRenderPipelineAsset. Any other count, including
			// zero, raises the ctor error below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1) {
				UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset arg0 = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)LuaInterface.ToLua.CheckObject<UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset>(L, 1);
				UnityEngine.Rendering.Universal.UniversalRenderPipeline obj = new UnityEngine.Rendering.Universal.UniversalRenderPipeline(arg0);
				// The new pipeline is the single value left for Lua, which matches the return
				// value of 1.
				LuaInterface.ToLua.PushSealed<UnityEngine.Rendering.Universal.UniversalRenderPipeline>(L, obj);
				return 1;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Rendering.Universal.UniversalRenderPipeline.New");
			}
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RenderSingleCamera(System.IntPtr L) {
		try {
			// The Lua call takes the form RenderSingleCamera(context, camera). Slot 1 is read as
			// the ScriptableRenderContext struct through StackTraits and slot 2 as a Camera.
			// Nothing is pushed, so the result count is 0.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.ScriptableRenderContext arg0 = LuaInterface.StackTraits<UnityEngine.Rendering.ScriptableRenderContext>.Check(L, 1);
			UnityEngine.Camera arg1 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			UnityEngine.Rendering.Universal.UniversalRenderPipeline.RenderSingleCamera(arg0, arg1);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IsGameCamera(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Camera));
			// The C# bool is pushed as a Lua boolean and is the only result.
			bool o = UnityEngine.Rendering.Universal.UniversalRenderPipeline.IsGameCamera(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetLightAttenuationAndSpotDirection(System.IntPtr L) {
		try {
			// Seven stack values are required, but only slots 1 to 5 are read. Slots 6 and 7 stand
			// for the two out parameters and are never inspected, so a Lua caller fills them with
			// placeholders, e.g. f(a1, a2, a3, a4, a5, nil, nil).
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			UnityEngine.LightType arg0 = (UnityEngine.LightType)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LightType));
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Matrix4x4 arg2 = LuaInterface.StackTraits<UnityEngine.Matrix4x4>.Check(L, 3);
			float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			// Slot 5 maps to a float? parameter, so it is read with CheckNullable instead of
			// luaL_checknumber.
			System.Nullable<float> arg4 = LuaInterface.ToLua.CheckNullable<float>(L, 5);
			UnityEngine.Vector4 arg5;
			UnityEngine.Vector4 arg6;
			UnityEngine.Rendering.Universal.UniversalRenderPipeline.GetLightAttenuationAndSpotDirection(arg0, arg1, arg2, arg3, arg4, out arg5, out arg6);
			// The out values come back in declaration order as two Lua results, so local a, b =
			// f(...) receives arg5 in a and arg6 in b.
			LuaInterface.ToLua.Push(L, arg5);
			LuaInterface.ToLua.Push(L, arg6);
			return 2;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InitializeLightConstants_Common(System.IntPtr L) {
		try {
			// As in the previous method, the count check demands seven values, but only slots 1
			// and 2 are read. Slots 3 to 7 only reserve positions for the five out parameters.
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			Unity.Collections.NativeArray<UnityEngine.Rendering.VisibleLight> arg0 = LuaInterface.StackTraits<Unity.Collections.NativeArray<UnityEngine.Rendering.VisibleLight>>.Check(L, 1);
			// The Lua number is truncated toward zero by the int cast, e.g. 2.9 becomes 2.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector4 arg2;
			UnityEngine.Vector4 arg3;
			UnityEngine.Vector4 arg4;
			UnityEngine.Vector4 arg5;
			UnityEngine.Vector4 arg6;
			UnityEngine.Rendering.Universal.UniversalRenderPipeline.InitializeLightConstants_Common(arg0, arg1, out arg2, out arg3, out arg4, out arg5, out arg6);
			// The five out values are pushed in parameter order, matching the return count of 5,
			// so the first Lua result is arg2 and the last is arg6.
			LuaInterface.ToLua.Push(L, arg2);
			LuaInterface.ToLua.Push(L, arg3);
			LuaInterface.ToLua.Push(L, arg4);
			LuaInterface.ToLua.Push(L, arg5);
			LuaInterface.ToLua.Push(L, arg6);
			return 5;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_k_ShaderTagName(System.IntPtr L) {
		try {
			// Static members need no receiver, so this getter and the other static getters read
			// nothing from the stack and push the value directly.
			LuaInterface.LuaDLL.lua_pushstring(L, UnityEngine.Rendering.Universal.UniversalRenderPipeline.k_ShaderTagName);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_maxShadowBias(System.IntPtr L) {
		try {
			// Float-valued statics go through lua_pushnumber, while the two int-valued ones
			// further down use lua_pushinteger.
			LuaInterface.LuaDLL.lua_pushnumber(L, UnityEngine.Rendering.Universal.UniversalRenderPipeline.maxShadowBias);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_minRenderScale(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushnumber(L, UnityEngine.Rendering.Universal.UniversalRenderPipeline.minRenderScale);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_maxRenderScale(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushnumber(L, UnityEngine.Rendering.Universal.UniversalRenderPipeline.maxRenderScale);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_maxPerObjectLights(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushinteger(L, UnityEngine.Rendering.Universal.UniversalRenderPipeline.maxPerObjectLights);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_maxVisibleAdditionalLights(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushinteger(L, UnityEngine.Rendering.Universal.UniversalRenderPipeline.maxVisibleAdditionalLights);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_defaultSettings(System.IntPtr L) {
		// o is declared outside the try so the catch can pass the receiver to toluaL_exception
		// along with the nil-index message.
		object o = null;

		try {
			// defaultSettings is an instance property, so slot 1 must hold the pipeline itself. A
			// value of another type fails the cast and ends up in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipeline obj = (UnityEngine.Rendering.Universal.UniversalRenderPipeline)o;
			UnityEngine.Rendering.RenderPipelineGlobalSettings ret = obj.defaultSettings;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultSettings on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_asset(System.IntPtr L) {
		try {
			// asset is static, so the getter ignores the stack and pushes the current value.
			LuaInterface.ToLua.Push(L, UnityEngine.Rendering.Universal.UniversalRenderPipeline.asset);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
