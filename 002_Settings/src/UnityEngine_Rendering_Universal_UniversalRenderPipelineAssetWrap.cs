/*
 * Exposes the render pipeline asset class UniversalRenderPipelineAsset to Lua through the tolua
 * runtime. Register declares the Lua class with RenderPipelineAsset as its base, then binds each
 * Lua-visible method, constant and property to one of the static callbacks below. Every callback
 * receives the raw Lua state and reads its arguments from the Lua stack: the asset at index 1 for
 * instance members, and the new value at index 2 for setters. It then forwards to the real C#
 * member, pushes any result, and returns how many values it pushed. A property registered with a
 * null setter can only be read from Lua. Exceptions thrown while converting arguments or running
 * the call are caught inside each callback and passed to toluaL_exception, so they do not
 * propagate out of the callback.
 */
using System;
using LuaInterface;

/// <summary>
/// The class holds no state. Only Register is public; every callback is private and reaches Lua
/// solely as a delegate that Register installs.
/// </summary>
public class UnityEngine_Rendering_Universal_UniversalRenderPipelineAssetWrap
{
	/// <summary>
	/// Run this once per LuaState during binding setup, before any Lua code uses
	/// UniversalRenderPipelineAsset. Every RegFunction, RegConstant and RegVar call must stay
	/// between BeginClass and EndClass to land on this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second type links the Lua class to RenderPipelineAsset as its base. The string is
		// the name Lua scripts use for the class table.
		L.BeginClass(typeof(UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset), typeof(UnityEngine.Rendering.RenderPipelineAsset), "UniversalRenderPipelineAsset");
		L.RegFunction("LoadBuiltinRendererData", new LuaCSFunction(LoadBuiltinRendererData));
		L.RegFunction("GetRenderer", new LuaCSFunction(GetRenderer));
		L.RegFunction("OnBeforeSerialize", new LuaCSFunction(OnBeforeSerialize));
		L.RegFunction("OnAfterDeserialize", new LuaCSFunction(OnAfterDeserialize));
		// New is the Lua-side constructor. It maps to the factory callback below, which accepts
		// only a call with no arguments.
		L.RegFunction("New", new LuaCSFunction(_CreateUnityEngine_Rendering_Universal_UniversalRenderPipelineAsset));
		// __eq and __tostring are Lua metamethods. == between wrapped values goes through
		// op_Equality here, while tostring() uses the shared ToLua.op_ToString instead of a
		// handler in this class.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Both bounds are registered as literal numbers, so Lua sees the values fixed here at
		// registration rather than reading the C# class at run time.
		L.RegConstant("k_MinLutSize", 16);
		L.RegConstant("k_MaxLutSize", 65);
		// These three tier defaults are static on the C# class. Their getters never read the stack
		// and no setter is registered, so Lua can only read them.
		L.RegVar("AdditionalLightsDefaultShadowResolutionTierLow", new LuaCSFunction(get_AdditionalLightsDefaultShadowResolutionTierLow), null);
		L.RegVar("AdditionalLightsDefaultShadowResolutionTierMedium", new LuaCSFunction(get_AdditionalLightsDefaultShadowResolutionTierMedium), null);
		L.RegVar("AdditionalLightsDefaultShadowResolutionTierHigh", new LuaCSFunction(get_AdditionalLightsDefaultShadowResolutionTierHigh), null);
		// Each RegVar from here on pairs a property name with a getter and, where bound, a setter.
		// A null second delegate makes that property read-only from Lua.
		L.RegVar("scriptableRenderer", new LuaCSFunction(get_scriptableRenderer), null);
		L.RegVar("supportsCameraDepthTexture", new LuaCSFunction(get_supportsCameraDepthTexture), new LuaCSFunction(set_supportsCameraDepthTexture));
		L.RegVar("supportsCameraOpaqueTexture", new LuaCSFunction(get_supportsCameraOpaqueTexture), new LuaCSFunction(set_supportsCameraOpaqueTexture));
		L.RegVar("opaqueDownsampling", new LuaCSFunction(get_opaqueDownsampling), null);
		L.RegVar("supportsTerrainHoles", new LuaCSFunction(get_supportsTerrainHoles), null);
		L.RegVar("storeActionsOptimization", new LuaCSFunction(get_storeActionsOptimization), new LuaCSFunction(set_storeActionsOptimization));
		L.RegVar("supportsHDR", new LuaCSFunction(get_supportsHDR), new LuaCSFunction(set_supportsHDR));
		L.RegVar("msaaSampleCount", new LuaCSFunction(get_msaaSampleCount), new LuaCSFunction(set_msaaSampleCount));
		L.RegVar("renderScale", new LuaCSFunction(get_renderScale), new LuaCSFunction(set_renderScale));
		L.RegVar("upscalingFilter", new LuaCSFunction(get_upscalingFilter), new LuaCSFunction(set_upscalingFilter));
		L.RegVar("fsrOverrideSharpness", new LuaCSFunction(get_fsrOverrideSharpness), new LuaCSFunction(set_fsrOverrideSharpness));
		L.RegVar("fsrSharpness", new LuaCSFunction(get_fsrSharpness), new LuaCSFunction(set_fsrSharpness));
		// Lighting modes and shadow-map resolutions are read-only through this binding.
		// maxAdditionalLightsCount is the one lighting count in this block that also gets a
		// setter.
		L.RegVar("mainLightRenderingMode", new LuaCSFunction(get_mainLightRenderingMode), null);
		L.RegVar("supportsMainLightShadows", new LuaCSFunction(get_supportsMainLightShadows), null);
		L.RegVar("mainLightShadowmapResolution", new LuaCSFunction(get_mainLightShadowmapResolution), null);
		L.RegVar("additionalLightsRenderingMode", new LuaCSFunction(get_additionalLightsRenderingMode), null);
		L.RegVar("maxAdditionalLightsCount", new LuaCSFunction(get_maxAdditionalLightsCount), new LuaCSFunction(set_maxAdditionalLightsCount));
		L.RegVar("supportsAdditionalLightShadows", new LuaCSFunction(get_supportsAdditionalLightShadows), null);
		L.RegVar("additionalLightsShadowmapResolution", new LuaCSFunction(get_additionalLightsShadowmapResolution), null);
		L.RegVar("additionalLightsShadowResolutionTierLow", new LuaCSFunction(get_additionalLightsShadowResolutionTierLow), null);
		L.RegVar("additionalLightsShadowResolutionTierMedium", new LuaCSFunction(get_additionalLightsShadowResolutionTierMedium), null);
		L.RegVar("additionalLightsShadowResolutionTierHigh", new LuaCSFunction(get_additionalLightsShadowResolutionTierHigh), null);
		L.RegVar("reflectionProbeBlending", new LuaCSFunction(get_reflectionProbeBlending), null);
		L.RegVar("reflectionProbeBoxProjection", new LuaCSFunction(get_reflectionProbeBoxProjection), null);
		// Distance, cascade count, border and both biases are writable. The per-cascade split
		// values have getters only, so Lua can change how many cascades are used but cannot move
		// their split points through this class.
		L.RegVar("shadowDistance", new LuaCSFunction(get_shadowDistance), new LuaCSFunction(set_shadowDistance));
		L.RegVar("shadowCascadeCount", new LuaCSFunction(get_shadowCascadeCount), new LuaCSFunction(set_shadowCascadeCount));
		L.RegVar("cascade2Split", new LuaCSFunction(get_cascade2Split), null);
		L.RegVar("cascade3Split", new LuaCSFunction(get_cascade3Split), null);
		L.RegVar("cascade4Split", new LuaCSFunction(get_cascade4Split), null);
		L.RegVar("cascadeBorder", new LuaCSFunction(get_cascadeBorder), new LuaCSFunction(set_cascadeBorder));
		L.RegVar("shadowDepthBias", new LuaCSFunction(get_shadowDepthBias), new LuaCSFunction(set_shadowDepthBias));
		L.RegVar("shadowNormalBias", new LuaCSFunction(get_shadowNormalBias), new LuaCSFunction(set_shadowNormalBias));
		L.RegVar("supportsSoftShadows", new LuaCSFunction(get_supportsSoftShadows), null);
		L.RegVar("supportsDynamicBatching", new LuaCSFunction(get_supportsDynamicBatching), new LuaCSFunction(set_supportsDynamicBatching));
		L.RegVar("supportsMixedLighting", new LuaCSFunction(get_supportsMixedLighting), null);
		L.RegVar("supportsLightLayers", new LuaCSFunction(get_supportsLightLayers), null);
		L.RegVar("shaderVariantLogLevel", new LuaCSFunction(get_shaderVariantLogLevel), new LuaCSFunction(set_shaderVariantLogLevel));
		L.RegVar("volumeFrameworkUpdateMode", new LuaCSFunction(get_volumeFrameworkUpdateMode), null);
		L.RegVar("useSRPBatcher", new LuaCSFunction(get_useSRPBatcher), new LuaCSFunction(set_useSRPBatcher));
		L.RegVar("colorGradingMode", new LuaCSFunction(get_colorGradingMode), new LuaCSFunction(set_colorGradingMode));
		L.RegVar("colorGradingLutSize", new LuaCSFunction(get_colorGradingLutSize), new LuaCSFunction(set_colorGradingLutSize));
		L.RegVar("useFastSRGBLinearConversion", new LuaCSFunction(get_useFastSRGBLinearConversion), null);
		L.RegVar("useAdaptivePerformance", new LuaCSFunction(get_useAdaptivePerformance), new LuaCSFunction(set_useAdaptivePerformance));
		L.RegVar("conservativeEnclosingSphere", new LuaCSFunction(get_conservativeEnclosingSphere), new LuaCSFunction(set_conservativeEnclosingSphere));
		L.RegVar("numIterationsEnclosingSphere", new LuaCSFunction(get_numIterationsEnclosingSphere), new LuaCSFunction(set_numIterationsEnclosingSphere));
		// Every default material and shader below has only a getter, so Lua can read these
		// references but not replace them here.
		L.RegVar("defaultMaterial", new LuaCSFunction(get_defaultMaterial), null);
		L.RegVar("defaultParticleMaterial", new LuaCSFunction(get_defaultParticleMaterial), null);
		L.RegVar("defaultLineMaterial", new LuaCSFunction(get_defaultLineMaterial), null);
		L.RegVar("defaultTerrainMaterial", new LuaCSFunction(get_defaultTerrainMaterial), null);
		L.RegVar("defaultUIMaterial", new LuaCSFunction(get_defaultUIMaterial), null);
		L.RegVar("defaultUIOverdrawMaterial", new LuaCSFunction(get_defaultUIOverdrawMaterial), null);
		L.RegVar("defaultUIETC1SupportedMaterial", new LuaCSFunction(get_defaultUIETC1SupportedMaterial), null);
		L.RegVar("default2DMaterial", new LuaCSFunction(get_default2DMaterial), null);
		L.RegVar("default2DMaskMaterial", new LuaCSFunction(get_default2DMaskMaterial), null);
		L.RegVar("decalMaterial", new LuaCSFunction(get_decalMaterial), null);
		L.RegVar("defaultShader", new LuaCSFunction(get_defaultShader), null);
		L.RegVar("autodeskInteractiveShader", new LuaCSFunction(get_autodeskInteractiveShader), null);
		L.RegVar("autodeskInteractiveTransparentShader", new LuaCSFunction(get_autodeskInteractiveTransparentShader), null);
		L.RegVar("autodeskInteractiveMaskedShader", new LuaCSFunction(get_autodeskInteractiveMaskedShader), null);
		L.RegVar("terrainDetailLitShader", new LuaCSFunction(get_terrainDetailLitShader), null);
		L.RegVar("terrainDetailGrassShader", new LuaCSFunction(get_terrainDetailGrassShader), null);
		L.RegVar("terrainDetailGrassBillboardShader", new LuaCSFunction(get_terrainDetailGrassBillboardShader), null);
		L.RegVar("defaultSpeedTree7Shader", new LuaCSFunction(get_defaultSpeedTree7Shader), null);
		L.RegVar("defaultSpeedTree8Shader", new LuaCSFunction(get_defaultSpeedTree8Shader), null);
		// The three layer-name arrays are read-only as properties; each getter pushes one array
		// value.
		L.RegVar("renderingLayerMaskNames", new LuaCSFunction(get_renderingLayerMaskNames), null);
		L.RegVar("prefixedRenderingLayerMaskNames", new LuaCSFunction(get_prefixedRenderingLayerMaskNames), null);
		L.RegVar("lightLayerMaskNames", new LuaCSFunction(get_lightLayerMaskNames), null);
		// Closes the class opened by BeginClass, so registrations after this point would no longer
		// target UniversalRenderPipelineAsset.
		L.EndClass();
	}

	/// <summary>
	/// Backs UniversalRenderPipelineAsset.New. lua_gettop returns how many arguments are on the
	/// stack, and only zero creates an asset. For example, New() has count 0 and yields one new
	/// object, while New(x) has count 1 and raises a Lua error carrying the ctor message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Rendering_Universal_UniversalRenderPipelineAsset(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = new UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset();
				// Pushing the object makes it the call's result, and the returned 1 tells Lua to
				// take one value from the top of the stack.
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset.New");
			}
		}
		catch (Exception e)
		{
			// Anything thrown by the constructor or by ToLua.Push is converted here, so no managed
			// exception escapes the callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches on argument count, and the asset itself counts as one.
	/// asset:LoadBuiltinRendererData() arrives with count 1 and calls the parameterless overload.
	/// asset:LoadBuiltinRendererData(t) arrives with count 2 and passes t as a RendererType. Any
	/// other count ends in a Lua error naming the method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadBuiltinRendererData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// The asset at index 1 is read with the checking form CheckObject<T>, unlike the
				// property callbacks further down, which use ToObject and a plain cast.
				UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)ToLua.CheckObject<UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset>(L, 1);
				UnityEngine.Rendering.Universal.ScriptableRendererData o = obj.LoadBuiltinRendererData();
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)ToLua.CheckObject<UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset>(L, 1);
				// The enum is fetched with the non-generic CheckObject plus its Type and then
				// unboxed by the cast. A value of the wrong kind fails here, before any renderer
				// data is loaded.
				UnityEngine.Rendering.Universal.RendererType arg0 = (UnityEngine.Rendering.Universal.RendererType)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.Universal.RendererType));
				UnityEngine.Rendering.Universal.ScriptableRendererData o = obj.LoadBuiltinRendererData(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset.LoadBuiltinRendererData");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires exactly two stack values, the asset and an index, and CheckArgsCount enforces this
	/// before anything is read. luaL_checknumber accepts only a number, and the int cast truncates
	/// toward zero. So asset:GetRenderer(1.9) asks for renderer 1, and -0.5 becomes 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRenderer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)ToLua.CheckObject<UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Rendering.Universal.ScriptableRenderer o = obj.GetRenderer(arg0);
			// The renderer goes back through PushObject, the same call get_scriptableRenderer uses
			// for this type.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly one argument, the asset, and forwards to its OnBeforeSerialize. Nothing is
	/// pushed and 0 is returned, so a Lua call to it yields no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnBeforeSerialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)ToLua.CheckObject<UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset>(L, 1);
			obj.OnBeforeSerialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as OnBeforeSerialize: the asset is the only argument and the call produces no Lua
	/// results. Lua reaches the asset's own OnAfterDeserialize directly, with nothing checked or
	/// changed by this wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnAfterDeserialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)ToLua.CheckObject<UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset>(L, 1);
			obj.OnAfterDeserialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handler for the __eq metamethod. Both operands are read with ToObject and cast to
	/// UnityEngine.Object without a type check. Because the variables have that static type, the
	/// comparison uses UnityEngine.Object's overloaded == rather than plain reference equality. An
	/// operand that is not a UnityEngine.Object makes the cast throw, and the catch turns that into
	/// a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			// One boolean is pushed because Lua's == expects exactly one result from __eq.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a static member of the asset class, so it never inspects index 1. The integer comes
	/// back the same whether Lua reached it through the class table or through an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AdditionalLightsDefaultShadowResolutionTierLow(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset.AdditionalLightsDefaultShadowResolutionTierLow);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Medium tier of the static defaults, pushed as an integer. No setter is registered, so Lua
	/// cannot change it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AdditionalLightsDefaultShadowResolutionTierMedium(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset.AdditionalLightsDefaultShadowResolutionTierMedium);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// High tier of the static defaults. This is distinct from
	/// additionalLightsShadowResolutionTierHigh further down, which is read per instance from the
	/// asset at index 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AdditionalLightsDefaultShadowResolutionTierHigh(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset.AdditionalLightsDefaultShadowResolutionTierHigh);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This is the instance-getter pattern every property below follows: read the asset from index
	/// 1 with ToObject and cast it directly. A nil self leaves obj null, so the property read
	/// throws a NullReferenceException, and a value of another type makes the cast throw; both end
	/// in the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scriptableRenderer(IntPtr L)
	{
		// o is declared outside the try so the catch can still pass the raw stack value, possibly
		// null, together with a message naming the property.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Rendering.Universal.ScriptableRenderer ret = obj.scriptableRenderer;
			// Pushed with PushObject, matching how GetRenderer returns the same ScriptableRenderer
			// type.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scriptableRenderer on a nil value");
		}
	}

	/// <summary>
	/// Boolean pushed with lua_pushboolean, so Lua receives true or false. It is writable through
	/// set_supportsCameraDepthTexture, which reads a Lua boolean from index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_supportsCameraDepthTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean ret = obj.supportsCameraDepthTexture;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index supportsCameraDepthTexture on a nil value");
		}
	}

	/// <summary>
	/// Same boolean path as the depth-texture flag, and likewise writable through its own setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_supportsCameraOpaqueTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean ret = obj.supportsCameraOpaqueTexture;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index supportsCameraOpaqueTexture on a nil value");
		}
	}

	/// <summary>
	/// Downsampling is an enum, so it goes through the general ToLua.Push overload. No setter is
	/// registered, so Lua can read the mode but not change it here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_opaqueDownsampling(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Rendering.Universal.Downsampling ret = obj.opaqueDownsampling;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index opaqueDownsampling on a nil value");
		}
	}

	/// <summary>
	/// Read-only flag: pushed as a Lua boolean and registered with a null setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_supportsTerrainHoles(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean ret = obj.supportsTerrainHoles;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index supportsTerrainHoles on a nil value");
		}
	}

	/// <summary>
	/// Enum getter. The matching setter reads the new value with CheckObject and this enum's Type,
	/// so a written value has to pass that type test.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_storeActionsOptimization(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Rendering.Universal.StoreActionsOptimization ret = obj.storeActionsOptimization;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index storeActionsOptimization on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter paired with set_supportsHDR. Both work on whichever asset object sits at
	/// index 1 of the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_supportsHDR(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean ret = obj.supportsHDR;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index supportsHDR on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Int32 with lua_pushinteger. The setter truncates fractional Lua numbers, so
	/// writing 4.8 stores 4 and a later read returns 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_msaaSampleCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Int32 ret = obj.msaaSampleCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index msaaSampleCount on a nil value");
		}
	}

	/// <summary>
	/// The float is widened to a Lua number. Because the setter narrows Lua's double to float,
	/// writing 0.1 reads back as the nearest float, about 0.10000000149, not exactly 0.1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_renderScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Single ret = obj.renderScale;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderScale on a nil value");
		}
	}

	/// <summary>
	/// UpscalingFilterSelection enum pushed with ToLua.Push. It is writable through
	/// set_upscalingFilter, which applies a CheckObject type test.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_upscalingFilter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Rendering.Universal.UpscalingFilterSelection ret = obj.upscalingFilter;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index upscalingFilter on a nil value");
		}
	}

	/// <summary>
	/// This flag and fsrSharpness below are separate properties; this binding writes each one on
	/// its own without tying them together.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fsrOverrideSharpness(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean ret = obj.fsrOverrideSharpness;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fsrOverrideSharpness on a nil value");
		}
	}

	/// <summary>
	/// Float pushed as a Lua number. The setter narrows doubles to float the same way the
	/// renderScale setter does.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fsrSharpness(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Single ret = obj.fsrSharpness;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fsrSharpness on a nil value");
		}
	}

	/// <summary>
	/// LightRenderingMode enum, read-only here. The additional-lights mode further down uses the
	/// same enum type and is also read-only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainLightRenderingMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Rendering.Universal.LightRenderingMode ret = obj.mainLightRenderingMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainLightRenderingMode on a nil value");
		}
	}

	/// <summary>
	/// Read-only boolean: Lua gets true or false and no setter is bound.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_supportsMainLightShadows(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean ret = obj.supportsMainLightShadows;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index supportsMainLightShadows on a nil value");
		}
	}

	/// <summary>
	/// Int32 resolution pushed as a Lua integer. No setter is bound in this class, so Lua can
	/// inspect it but not assign it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainLightShadowmapResolution(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Int32 ret = obj.mainLightShadowmapResolution;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainLightShadowmapResolution on a nil value");
		}
	}

	/// <summary>
	/// Same enum type and push path as mainLightRenderingMode, and equally read-only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_additionalLightsRenderingMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Rendering.Universal.LightRenderingMode ret = obj.additionalLightsRenderingMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index additionalLightsRenderingMode on a nil value");
		}
	}

	/// <summary>
	/// Integer getter paired with a setter that truncates, so a Lua value of 3.9 is stored as 3 and
	/// reads back as 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxAdditionalLightsCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Int32 ret = obj.maxAdditionalLightsCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxAdditionalLightsCount on a nil value");
		}
	}

	/// <summary>
	/// Read-only boolean, pushed as true or false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_supportsAdditionalLightShadows(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean ret = obj.supportsAdditionalLightShadows;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index supportsAdditionalLightShadows on a nil value");
		}
	}

	/// <summary>
	/// Int32 pushed as a Lua integer. Unlike maxAdditionalLightsCount, it has no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_additionalLightsShadowmapResolution(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Int32 ret = obj.additionalLightsShadowmapResolution;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index additionalLightsShadowmapResolution on a nil value");
		}
	}

	/// <summary>
	/// Instance value, unlike the static AdditionalLightsDefaultShadowResolutionTierLow above. This
	/// one needs the asset at index 1 and fails with the nil-index message when called without it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_additionalLightsShadowResolutionTierLow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Int32 ret = obj.additionalLightsShadowResolutionTierLow;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index additionalLightsShadowResolutionTierLow on a nil value");
		}
	}

	/// <summary>
	/// Per-asset medium tier, read from index 1 and pushed as an integer; read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_additionalLightsShadowResolutionTierMedium(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Int32 ret = obj.additionalLightsShadowResolutionTierMedium;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index additionalLightsShadowResolutionTierMedium on a nil value");
		}
	}

	/// <summary>
	/// Per-asset high tier, the instance counterpart of the static high-tier default; read-only
	/// from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_additionalLightsShadowResolutionTierHigh(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Int32 ret = obj.additionalLightsShadowResolutionTierHigh;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index additionalLightsShadowResolutionTierHigh on a nil value");
		}
	}

	/// <summary>
	/// Read-only boolean taken from the asset at index 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_reflectionProbeBlending(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean ret = obj.reflectionProbeBlending;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index reflectionProbeBlending on a nil value");
		}
	}

	/// <summary>
	/// Read-only boolean, with the same path as reflectionProbeBlending.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_reflectionProbeBoxProjection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean ret = obj.reflectionProbeBoxProjection;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index reflectionProbeBoxProjection on a nil value");
		}
	}

	/// <summary>
	/// Float pushed as a Lua number. The setter narrows with a float cast, so a double beyond float
	/// range becomes positive or negative infinity instead of throwing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shadowDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Single ret = obj.shadowDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowDistance on a nil value");
		}
	}

	/// <summary>
	/// Int32 pushed as an integer. The setter truncates toward zero, so 2.5 becomes 2 and -0.7
	/// becomes 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shadowCascadeCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Int32 ret = obj.shadowCascadeCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowCascadeCount on a nil value");
		}
	}

	/// <summary>
	/// A single float pushed as a Lua number; read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cascade2Split(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Single ret = obj.cascade2Split;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cascade2Split on a nil value");
		}
	}

	/// <summary>
	/// Returned as a Vector2 and pushed through ToLua.Push, so Lua receives one vector value rather
	/// than two numbers; read-only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cascade3Split(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Vector2 ret = obj.cascade3Split;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cascade3Split on a nil value");
		}
	}

	/// <summary>
	/// Returned as a Vector3 and pushed through ToLua.Push as one value; read-only like the other
	/// split getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cascade4Split(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Vector3 ret = obj.cascade4Split;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cascade4Split on a nil value");
		}
	}

	/// <summary>
	/// Float pushed as a Lua number. It is writable through set_cascadeBorder, which narrows the
	/// incoming double to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cascadeBorder(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Single ret = obj.cascadeBorder;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cascadeBorder on a nil value");
		}
	}

	/// <summary>
	/// Float getter; its setter narrows Lua's double the same way the other float setters do.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shadowDepthBias(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Single ret = obj.shadowDepthBias;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowDepthBias on a nil value");
		}
	}

	/// <summary>
	/// Float getter paired with set_shadowNormalBias; same conversion rules as shadowDepthBias.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shadowNormalBias(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Single ret = obj.shadowNormalBias;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowNormalBias on a nil value");
		}
	}

	/// <summary>
	/// Read-only boolean from the asset at index 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_supportsSoftShadows(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean ret = obj.supportsSoftShadows;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index supportsSoftShadows on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter with a matching setter that reads a Lua boolean from index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_supportsDynamicBatching(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean ret = obj.supportsDynamicBatching;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index supportsDynamicBatching on a nil value");
		}
	}

	/// <summary>
	/// Read-only boolean; no setter is registered for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_supportsMixedLighting(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean ret = obj.supportsMixedLighting;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index supportsMixedLighting on a nil value");
		}
	}

	/// <summary>
	/// Read-only boolean, pushed with lua_pushboolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_supportsLightLayers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean ret = obj.supportsLightLayers;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index supportsLightLayers on a nil value");
		}
	}

	/// <summary>
	/// ShaderVariantLogLevel enum pushed with ToLua.Push. It is writable through a setter that
	/// applies a CheckObject type test.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shaderVariantLogLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Rendering.Universal.ShaderVariantLogLevel ret = obj.shaderVariantLogLevel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shaderVariantLogLevel on a nil value");
		}
	}

	/// <summary>
	/// VolumeFrameworkUpdateMode enum pushed with ToLua.Push; there is no setter, so it is
	/// read-only here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_volumeFrameworkUpdateMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Rendering.Universal.VolumeFrameworkUpdateMode ret = obj.volumeFrameworkUpdateMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index volumeFrameworkUpdateMode on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter paired with set_useSRPBatcher.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useSRPBatcher(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean ret = obj.useSRPBatcher;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useSRPBatcher on a nil value");
		}
	}

	/// <summary>
	/// ColorGradingMode enum with a matching setter that checks the enum type at index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_colorGradingMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Rendering.Universal.ColorGradingMode ret = obj.colorGradingMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colorGradingMode on a nil value");
		}
	}

	/// <summary>
	/// Integer pushed as is. The setter passes the truncated number straight to the C# property,
	/// and this binding applies no clamp of its own against k_MinLutSize or k_MaxLutSize.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_colorGradingLutSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Int32 ret = obj.colorGradingLutSize;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colorGradingLutSize on a nil value");
		}
	}

	/// <summary>
	/// Read-only boolean, pushed as true or false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useFastSRGBLinearConversion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean ret = obj.useFastSRGBLinearConversion;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useFastSRGBLinearConversion on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter with a setter that takes a Lua boolean at index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useAdaptivePerformance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean ret = obj.useAdaptivePerformance;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useAdaptivePerformance on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter paired with set_conservativeEnclosingSphere.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_conservativeEnclosingSphere(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean ret = obj.conservativeEnclosingSphere;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index conservativeEnclosingSphere on a nil value");
		}
	}

	/// <summary>
	/// Int32 pushed as a Lua integer. Its setter truncates fractions, so 5.6 is stored as 5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_numIterationsEnclosingSphere(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Int32 ret = obj.numIterationsEnclosingSphere;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numIterationsEnclosingSphere on a nil value");
		}
	}

	/// <summary>
	/// Material results go through ToLua.Push, the same overload used for the enum and vector
	/// values above, while the shader getters further down use PushSealed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defaultMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Material ret = obj.defaultMaterial;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultMaterial on a nil value");
		}
	}

	/// <summary>
	/// Material getter with the same Push path as defaultMaterial; read-only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defaultParticleMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Material ret = obj.defaultParticleMaterial;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultParticleMaterial on a nil value");
		}
	}

	/// <summary>
	/// Material getter; only the reference is pushed and Lua cannot assign a replacement here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defaultLineMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Material ret = obj.defaultLineMaterial;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultLineMaterial on a nil value");
		}
	}

	/// <summary>
	/// Read-only material reference pushed through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defaultTerrainMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Material ret = obj.defaultTerrainMaterial;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultTerrainMaterial on a nil value");
		}
	}

	/// <summary>
	/// Read-only material reference from the asset at index 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defaultUIMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Material ret = obj.defaultUIMaterial;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultUIMaterial on a nil value");
		}
	}

	/// <summary>
	/// Material getter following the same read-only pattern as the other defaults.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defaultUIOverdrawMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Material ret = obj.defaultUIOverdrawMaterial;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultUIOverdrawMaterial on a nil value");
		}
	}

	/// <summary>
	/// Read-only material getter, pushed through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defaultUIETC1SupportedMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Material ret = obj.defaultUIETC1SupportedMaterial;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultUIETC1SupportedMaterial on a nil value");
		}
	}

	/// <summary>
	/// Material getter with no setter, pushed through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_default2DMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Material ret = obj.default2DMaterial;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index default2DMaterial on a nil value");
		}
	}

	/// <summary>
	/// Read-only material reference; it fails with the nil-index message when index 1 holds no
	/// asset.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_default2DMaskMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Material ret = obj.default2DMaskMaterial;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index default2DMaskMaterial on a nil value");
		}
	}

	/// <summary>
	/// Material getter, read-only like the other material defaults.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_decalMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Material ret = obj.decalMaterial;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index decalMaterial on a nil value");
		}
	}

	/// <summary>
	/// Shader values are pushed through PushSealed instead of Push. Shader is a sealed UnityEngine
	/// type, so only that one type has to be considered when wrapping the result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defaultShader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Shader ret = obj.defaultShader;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultShader on a nil value");
		}
	}

	/// <summary>
	/// Shader getter using PushSealed, read-only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autodeskInteractiveShader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Shader ret = obj.autodeskInteractiveShader;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autodeskInteractiveShader on a nil value");
		}
	}

	/// <summary>
	/// Read-only shader reference pushed through PushSealed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autodeskInteractiveTransparentShader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Shader ret = obj.autodeskInteractiveTransparentShader;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autodeskInteractiveTransparentShader on a nil value");
		}
	}

	/// <summary>
	/// Shader getter with the same sealed push path and no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autodeskInteractiveMaskedShader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Shader ret = obj.autodeskInteractiveMaskedShader;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autodeskInteractiveMaskedShader on a nil value");
		}
	}

	/// <summary>
	/// Read-only shader reference from the asset at index 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_terrainDetailLitShader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Shader ret = obj.terrainDetailLitShader;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index terrainDetailLitShader on a nil value");
		}
	}

	/// <summary>
	/// Shader getter, pushed with PushSealed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_terrainDetailGrassShader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Shader ret = obj.terrainDetailGrassShader;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index terrainDetailGrassShader on a nil value");
		}
	}

	/// <summary>
	/// Read-only shader getter using PushSealed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_terrainDetailGrassBillboardShader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Shader ret = obj.terrainDetailGrassBillboardShader;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index terrainDetailGrassBillboardShader on a nil value");
		}
	}

	/// <summary>
	/// Shader getter; Lua can read the reference but not assign it through this class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defaultSpeedTree7Shader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Shader ret = obj.defaultSpeedTree7Shader;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultSpeedTree7Shader on a nil value");
		}
	}

	/// <summary>
	/// Shader getter, identical in shape to the one above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defaultSpeedTree8Shader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Shader ret = obj.defaultSpeedTree8Shader;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultSpeedTree8Shader on a nil value");
		}
	}

	/// <summary>
	/// The string array is pushed with ToLua.Push as one value, so Lua receives a single array
	/// rather than each name as a separate result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_renderingLayerMaskNames(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.String[] ret = obj.renderingLayerMaskNames;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderingLayerMaskNames on a nil value");
		}
	}

	/// <summary>
	/// Read-only string array pushed as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_prefixedRenderingLayerMaskNames(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.String[] ret = obj.prefixedRenderingLayerMaskNames;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prefixedRenderingLayerMaskNames on a nil value");
		}
	}

	/// <summary>
	/// Read-only string array; it takes the same push path as the two name arrays above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lightLayerMaskNames(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.String[] ret = obj.lightLayerMaskNames;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightLayerMaskNames on a nil value");
		}
	}

	/// <summary>
	/// This is the setter pattern every writer below shares: the asset comes from index 1 through
	/// ToObject and a cast, and the new value from index 2. The method returns 0 because an
	/// assignment pushes nothing back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_supportsCameraDepthTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			// The value is converted before the property is touched, so a failure reading index 2
			// leaves the asset unchanged.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.supportsCameraDepthTexture = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index supportsCameraDepthTexture on a nil value");
		}
	}

	/// <summary>
	/// Same boolean setter shape as the depth-texture writer; the assignment runs only after index
	/// 2 has been read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_supportsCameraOpaqueTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.supportsCameraOpaqueTexture = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index supportsCameraOpaqueTexture on a nil value");
		}
	}

	/// <summary>
	/// CheckObject returns the enum boxed as an object, and the cast unboxes it before assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_storeActionsOptimization(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Rendering.Universal.StoreActionsOptimization arg0 = (UnityEngine.Rendering.Universal.StoreActionsOptimization)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.Universal.StoreActionsOptimization));
			obj.storeActionsOptimization = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index storeActionsOptimization on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter, with the value read from index 2 before the assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_supportsHDR(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.supportsHDR = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index supportsHDR on a nil value");
		}
	}

	/// <summary>
	/// The int cast truncates toward zero, so 8.0 stays 8 and 2.9 becomes 2. A double outside the
	/// Int32 range gives an unspecified value under C#'s unchecked conversion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_msaaSampleCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.msaaSampleCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index msaaSampleCount on a nil value");
		}
	}

	/// <summary>
	/// The float cast rounds Lua's double to the nearest float, so 1.5 is stored exactly while 0.3
	/// is stored as about 0.30000001.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_renderScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.renderScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderScale on a nil value");
		}
	}

	/// <summary>
	/// The enum is type-checked through CheckObject and unboxed before the upscaling filter is
	/// changed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_upscalingFilter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Rendering.Universal.UpscalingFilterSelection arg0 = (UnityEngine.Rendering.Universal.UpscalingFilterSelection)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.Universal.UpscalingFilterSelection));
			obj.upscalingFilter = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index upscalingFilter on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter; it leaves fsrSharpness as it was.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fsrOverrideSharpness(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.fsrOverrideSharpness = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fsrOverrideSharpness on a nil value");
		}
	}

	/// <summary>
	/// Narrows the Lua number to float before assignment, with the same rounding as renderScale.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fsrSharpness(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.fsrSharpness = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fsrSharpness on a nil value");
		}
	}

	/// <summary>
	/// Truncates the Lua number to an int, so 7.99 becomes 7, and passes it to the property with no
	/// range check in this binding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxAdditionalLightsCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.maxAdditionalLightsCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxAdditionalLightsCount on a nil value");
		}
	}

	/// <summary>
	/// The value is narrowed to float; a very large double becomes infinity rather than raising an
	/// error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shadowDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.shadowDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowDistance on a nil value");
		}
	}

	/// <summary>
	/// The int cast truncates, so 3.7 sets three cascades; this binding does not check the count
	/// against any range.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shadowCascadeCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.shadowCascadeCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowCascadeCount on a nil value");
		}
	}

	/// <summary>
	/// Float setter that rounds the Lua double to the nearest float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cascadeBorder(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.cascadeBorder = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cascadeBorder on a nil value");
		}
	}

	/// <summary>
	/// Float setter. Negative values pass straight through to the property, since nothing here
	/// restricts the sign.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shadowDepthBias(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.shadowDepthBias = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowDepthBias on a nil value");
		}
	}

	/// <summary>
	/// Float setter with the same conversion as shadowDepthBias.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shadowNormalBias(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.shadowNormalBias = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowNormalBias on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter; the value at index 2 is read before the asset is changed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_supportsDynamicBatching(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.supportsDynamicBatching = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index supportsDynamicBatching on a nil value");
		}
	}

	/// <summary>
	/// The enum is checked and unboxed through CheckObject before the log level is assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shaderVariantLogLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Rendering.Universal.ShaderVariantLogLevel arg0 = (UnityEngine.Rendering.Universal.ShaderVariantLogLevel)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.Universal.ShaderVariantLogLevel));
			obj.shaderVariantLogLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shaderVariantLogLevel on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter for the batcher flag, with the usual order of reading before assigning.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useSRPBatcher(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.useSRPBatcher = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useSRPBatcher on a nil value");
		}
	}

	/// <summary>
	/// The ColorGradingMode value is checked against its enum Type at index 2 before the
	/// assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_colorGradingMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			UnityEngine.Rendering.Universal.ColorGradingMode arg0 = (UnityEngine.Rendering.Universal.ColorGradingMode)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.Universal.ColorGradingMode));
			obj.colorGradingMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colorGradingMode on a nil value");
		}
	}

	/// <summary>
	/// Truncates the Lua number to an int. Any clamping to the LUT bounds would have to come from
	/// the C# property, because none happens in this binding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_colorGradingLutSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.colorGradingLutSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colorGradingLutSize on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter reading index 2 before touching the asset.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useAdaptivePerformance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.useAdaptivePerformance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useAdaptivePerformance on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter; it leaves numIterationsEnclosingSphere as it was.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_conservativeEnclosingSphere(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.conservativeEnclosingSphere = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index conservativeEnclosingSphere on a nil value");
		}
	}

	/// <summary>
	/// The int cast truncates toward zero, so 4.5 is stored as 4. A value at index 2 that is not a
	/// number fails in luaL_checknumber before the asset is changed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_numIterationsEnclosingSphere(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset obj = (UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.numIterationsEnclosingSphere = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numIterationsEnclosingSphere on a nil value");
		}
	}
}
