/*
 * Exposes DynamicShadowProjector.ShadowTextureRenderer to Lua scripts through the ToLua binding
 * layer. Register is called with a LuaState and records which static callback answers each method
 * name, metamethod and property name on the Lua side. Every callback uses one stack protocol: it
 * reads its arguments from index 1 upward, with the renderer itself at index 1, calls into the C#
 * component, pushes any result, and returns how many values it pushed. All callbacks except the
 * event getter wrap their work in try/catch and turn any C# exception into a Lua error through
 * LuaDLL.toluaL_exception, so exceptions do not cross back into the Lua VM unhandled.
 */
using System;
using LuaInterface;

public class DynamicShadowProjector_ShadowTextureRendererWrap
{
	/// <summary>
	/// Opens the class table under the Lua name "ShadowTextureRenderer" and passes
	/// UnityEngine.MonoBehaviour as its base type, linking it to that type's registration. Every
	/// RegFunction and RegVar call must sit between BeginClass and EndClass, because those two
	/// calls open and close the table the entries are written into.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(DynamicShadowProjector.ShadowTextureRenderer), typeof(UnityEngine.MonoBehaviour), "ShadowTextureRenderer");
		// Each RegFunction maps a Lua-visible name to a static callback below. Lua code calls
		// these with colon syntax, such as renderer:CreateRenderTexture(), which places the
		// renderer at stack index 1.
		L.RegFunction("SetReplacementShader", SetReplacementShader);
		L.RegFunction("SetTexturePropertyDirty", SetTexturePropertyDirty);
		L.RegFunction("CreateRenderTexture", CreateRenderTexture);
		L.RegFunction("OnBeforeSerialize", OnBeforeSerialize);
		L.RegFunction("OnAfterDeserialize", OnAfterDeserialize);
		L.RegFunction("PartialInitialize", PartialInitialize);
		// "__eq" is a Lua metamethod, so Lua's == on wrapped objects of this class is routed to
		// op_Equality rather than plain userdata comparison.
		L.RegFunction("__eq", op_Equality);
		// tostring() on a wrapped renderer goes through ToLua's shared op_ToString helper rather
		// than a callback in this class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter under one property name: reading
		// renderer.multiSampling in Lua calls the getter, and assigning it calls the setter.
		L.RegVar("multiSampling", get_multiSampling, set_multiSampling);
		L.RegVar("superSampling", get_superSampling, set_superSampling);
		L.RegVar("textureWidth", get_textureWidth, set_textureWidth);
		L.RegVar("textureHeight", get_textureHeight, set_textureHeight);
		L.RegVar("preferredTextureFormats", get_preferredTextureFormats, set_preferredTextureFormats);
		L.RegVar("mipLevel", get_mipLevel, set_mipLevel);
		L.RegVar("blurLevel", get_blurLevel, set_blurLevel);
		L.RegVar("blurSize", get_blurSize, set_blurSize);
		L.RegVar("blurFilter", get_blurFilter, set_blurFilter);
		L.RegVar("mipmapBlurSize", get_mipmapBlurSize, set_mipmapBlurSize);
		L.RegVar("singlePassMipmapBlur", get_singlePassMipmapBlur, set_singlePassMipmapBlur);
		L.RegVar("mipmapFalloff", get_mipmapFalloff, set_mipmapFalloff);
		L.RegVar("customMipmapFalloff", get_customMipmapFalloff, set_customMipmapFalloff);
		L.RegVar("shadowColor", get_shadowColor, set_shadowColor);
		L.RegVar("blurShader", get_blurShader, set_blurShader);
		L.RegVar("downsampleShader", get_downsampleShader, set_downsampleShader);
		L.RegVar("copyMipmapShader", get_copyMipmapShader, set_copyMipmapShader);
		L.RegVar("eraseShadowShader", get_eraseShadowShader, set_eraseShadowShader);
		// Passing null as the setter makes the property read-only from Lua. The same applies to
		// projectorCamera, isProjectorVisible, postProcessCommandBuffer, drawTargetObject and
		// drawSceneObject below.
		L.RegVar("shadowTexture", get_shadowTexture, null);
		L.RegVar("testViewClip", get_testViewClip, set_testViewClip);
		L.RegVar("camerasForViewClipTest", get_camerasForViewClipTest, set_camerasForViewClipTest);
		L.RegVar("projectorCamera", get_projectorCamera, null);
		L.RegVar("cameraNearClipPlane", get_cameraNearClipPlane, set_cameraNearClipPlane);
		L.RegVar("cameraCullingMask", get_cameraCullingMask, set_cameraCullingMask);
		L.RegVar("isProjectorVisible", get_isProjectorVisible, null);
		L.RegVar("postProcessCommandBuffer", get_postProcessCommandBuffer, null);
		L.RegVar("drawTargetObject", get_drawTargetObject, null);
		L.RegVar("drawSceneObject", get_drawSceneObject, null);
		// onRenderTextureCreated is a C# event, not a field. Its getter and setter only work as a
		// pair, letting Lua add or remove handlers with the + and - pattern handled in
		// set_onRenderTextureCreated.
		L.RegVar("onRenderTextureCreated", get_onRenderTextureCreated, set_onRenderTextureCreated);
		// Closes the class table; registrations for this class have to come before this call.
		L.EndClass();
	}

	/// <summary>
	/// Called from Lua as renderer:SetReplacementShader(shader, s): self at index 1, a
	/// UnityEngine.Shader at index 2 and a string at index 3. CheckArgsCount requires exactly three
	/// stack values, so a missing or extra argument raises a Lua error before the component is
	/// touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetReplacementShader(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			DynamicShadowProjector.ShadowTextureRenderer obj = (DynamicShadowProjector.ShadowTextureRenderer)ToLua.CheckObject<DynamicShadowProjector.ShadowTextureRenderer>(L, 1);
			// The non-generic CheckObject overload checks the value at index 2 against
			// UnityEngine.Shader before the cast.
			UnityEngine.Shader arg0 = (UnityEngine.Shader)ToLua.CheckObject(L, 2, typeof(UnityEngine.Shader));
			string arg1 = ToLua.CheckString(L, 3);
			obj.SetReplacementShader(arg0, arg1);
			// Nothing is pushed, so the Lua caller receives no return values.
			return 0;
		}
		catch (Exception e)
		{
			// toluaL_exception converts the caught exception into a Lua error, and its return
			// value becomes the callback's result.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self. The count check of 1 means any argument passed besides the renderer raises
	/// a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetTexturePropertyDirty(IntPtr L)
	{
		try
		{
			// CheckObject<T> at index 1 verifies that the receiver really is a
			// ShadowTextureRenderer, so calling this with a dot instead of a colon fails here.
			ToLua.CheckArgsCount(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer obj = (DynamicShadowProjector.ShadowTextureRenderer)ToLua.CheckObject<DynamicShadowProjector.ShadowTextureRenderer>(L, 1);
			obj.SetTexturePropertyDirty();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards renderer:CreateRenderTexture() to the component with no arguments. Nothing is
	/// pushed back, so Lua must read the shadowTexture property afterwards to see the texture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateRenderTexture(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer obj = (DynamicShadowProjector.ShadowTextureRenderer)ToLua.CheckObject<DynamicShadowProjector.ShadowTextureRenderer>(L, 1);
			obj.CreateRenderTexture();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards the serialization callback from Lua. It follows the same one-argument, no-result
	/// pattern as SetTexturePropertyDirty.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnBeforeSerialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer obj = (DynamicShadowProjector.ShadowTextureRenderer)ToLua.CheckObject<DynamicShadowProjector.ShadowTextureRenderer>(L, 1);
			obj.OnBeforeSerialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same pattern as OnBeforeSerialize, calling the component's OnAfterDeserialize with self as
	/// the only stack value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnAfterDeserialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer obj = (DynamicShadowProjector.ShadowTextureRenderer)ToLua.CheckObject<DynamicShadowProjector.ShadowTextureRenderer>(L, 1);
			obj.OnAfterDeserialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards renderer:PartialInitialize() with self as the only argument and pushes no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PartialInitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer obj = (DynamicShadowProjector.ShadowTextureRenderer)ToLua.CheckObject<DynamicShadowProjector.ShadowTextureRenderer>(L, 1);
			obj.PartialInitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs the "__eq" metamethod with two operands. ToObject is used instead of CheckObject, so
	/// neither operand is type-checked before the cast. If a value is not a UnityEngine.Object, the
	/// cast throws InvalidCastException, which the catch reports as a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's overloaded ==, not plain reference equality. Two
			// wrappers of the same renderer compare true, and a destroyed Unity object also
			// compares equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			// One boolean was pushed, so the result count is 1.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter pattern shared by every property getter below. obj is declared before the try so the
	/// catch can pass it, with a message naming the property, to toluaL_exception. If index 1 holds
	/// nil, the cast yields null, reading the property throws NullReferenceException, and the error
	/// names multiSampling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_multiSampling(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer.TextureMultiSample ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).multiSampling;
			// The enum value is pushed with the general ToLua.Push, which handles non-primitive
			// types.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index multiSampling on a nil value");
		}
	}

	/// <summary>
	/// Same getter pattern as get_multiSampling; the TextureSuperSample enum is pushed through
	/// ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_superSampling(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer.TextureSuperSample ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).superSampling;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index superSampling on a nil value");
		}
	}

	/// <summary>
	/// The int width is pushed as a Lua integer, so Lua sees a whole number such as 512, not 512.0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_textureWidth(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			int ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).textureWidth;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index textureWidth on a nil value");
		}
	}

	/// <summary>
	/// Same as get_textureWidth, but for the texture height.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_textureHeight(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			int ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).textureHeight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index textureHeight on a nil value");
		}
	}

	/// <summary>
	/// The RenderTextureFormat array is pushed as one value through ToLua.Push, not as separate
	/// return values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_preferredTextureFormats(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureFormat[] ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).preferredTextureFormats;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index preferredTextureFormats on a nil value");
		}
	}

	/// <summary>
	/// Pushed as a Lua integer, the same way as textureWidth.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mipLevel(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			int ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).mipLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mipLevel on a nil value");
		}
	}

	/// <summary>
	/// Same integer getter pattern as mipLevel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_blurLevel(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			int ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).blurLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index blurLevel on a nil value");
		}
	}

	/// <summary>
	/// The float is widened to a Lua number by lua_pushnumber, so any value a float can hold comes
	/// through to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_blurSize(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			float ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).blurSize;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index blurSize on a nil value");
		}
	}

	/// <summary>
	/// BlurFilter is an enum nested in the renderer type and goes through ToLua.Push like the other
	/// enums.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_blurFilter(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer.BlurFilter ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).blurFilter;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index blurFilter on a nil value");
		}
	}

	/// <summary>
	/// Float getter, handled the same way as blurSize.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mipmapBlurSize(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			float ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).mipmapBlurSize;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mipmapBlurSize on a nil value");
		}
	}

	/// <summary>
	/// Pushed as a real Lua boolean, so Lua conditions test it directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_singlePassMipmapBlur(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			bool ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).singlePassMipmapBlur;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index singlePassMipmapBlur on a nil value");
		}
	}

	/// <summary>
	/// MipmapFalloff enum, pushed through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mipmapFalloff(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer.MipmapFalloff ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).mipmapFalloff;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mipmapFalloff on a nil value");
		}
	}

	/// <summary>
	/// Pushes the float array as a single value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_customMipmapFalloff(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			float[] ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).customMipmapFalloff;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index customMipmapFalloff on a nil value");
		}
	}

	/// <summary>
	/// The UnityEngine.Color struct is pushed through ToLua.Push rather than as four numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_shadowColor(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Color ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).shadowColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowColor on a nil value");
		}
	}

	/// <summary>
	/// Despite the property name, the value read and pushed is a UnityEngine.Material, and the
	/// setter expects a Material as well.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_blurShader(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Material ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).blurShader;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index blurShader on a nil value");
		}
	}

	/// <summary>
	/// Same as get_blurShader: the property is typed as UnityEngine.Material.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_downsampleShader(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Material ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).downsampleShader;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index downsampleShader on a nil value");
		}
	}

	/// <summary>
	/// Material-typed getter, same pattern as blurShader.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_copyMipmapShader(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Material ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).copyMipmapShader;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index copyMipmapShader on a nil value");
		}
	}

	/// <summary>
	/// Material-typed getter, same pattern as blurShader.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_eraseShadowShader(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Material ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).eraseShadowShader;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index eraseShadowShader on a nil value");
		}
	}

	/// <summary>
	/// Read-only from Lua because Register passes no setter; returns the component's RenderTexture
	/// as it stands when read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_shadowTexture(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTexture ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).shadowTexture;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowTexture on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter; the matching setter requires a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_testViewClip(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			bool ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).testViewClip;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index testViewClip on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Camera array as one value; the setter below converts a Lua value back into a
	/// Camera[].
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_camerasForViewClipTest(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Camera[] ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).camerasForViewClipTest;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index camerasForViewClipTest on a nil value");
		}
	}

	/// <summary>
	/// Read-only. UnityEngine.Camera is a sealed class, so PushSealed is used here rather than the
	/// general Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_projectorCamera(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Camera ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).projectorCamera;
			// PushSealed takes the concrete type from the declared Camera type, since no subclass
			// can exist.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index projectorCamera on a nil value");
		}
	}

	/// <summary>
	/// Float getter pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_cameraNearClipPlane(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			float ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).cameraNearClipPlane;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cameraNearClipPlane on a nil value");
		}
	}

	/// <summary>
	/// LayerMask has its own push helper, PushLayerMask, rather than the general Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_cameraCullingMask(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.LayerMask ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).cameraCullingMask;
			ToLua.PushLayerMask(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cameraCullingMask on a nil value");
		}
	}

	/// <summary>
	/// Read-only boolean, computed or stored by the component. Lua can only observe it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isProjectorVisible(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			bool ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).isProjectorVisible;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isProjectorVisible on a nil value");
		}
	}

	/// <summary>
	/// Read-only. The CommandBuffer is pushed with PushObject, the plain object path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_postProcessCommandBuffer(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.CommandBuffer ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).postProcessCommandBuffer;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index postProcessCommandBuffer on a nil value");
		}
	}

	/// <summary>
	/// Read-only. Pushes the component's DrawTargetObject through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_drawTargetObject(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawTargetObject ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).drawTargetObject;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index drawTargetObject on a nil value");
		}
	}

	/// <summary>
	/// Read-only. Pushes the component's DrawSceneObject through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_drawSceneObject(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.DrawSceneObject ret = ((DynamicShadowProjector.ShadowTextureRenderer)obj).drawSceneObject;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index drawSceneObject on a nil value");
		}
	}

	/// <summary>
	/// Reads nothing from the renderer and cannot fail, so it has no try block. It returns a fresh
	/// EventObject tagged with the event's delegate type. Lua's + or - on that placeholder builds
	/// the add or remove request that set_onRenderTextureCreated applies.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onRenderTextureCreated(IntPtr L)
	{
		ToLua.Push(L, new LuaInterface.EventObject(typeof(System.Action<UnityEngine.RenderTexture>)));
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by the property setters below: self is at index 1 and the new value at
	/// index 2, and nothing is pushed, so the result count is 0. Self is fetched with ToObject, not
	/// CheckObject, so a nil self only fails at the assignment and is then reported with the
	/// nil-index message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_multiSampling(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			// The enum is taken with CheckObject against the enum type, which raises a Lua error
			// if index 2 holds some other type.
			DynamicShadowProjector.ShadowTextureRenderer.TextureMultiSample arg0 = (DynamicShadowProjector.ShadowTextureRenderer.TextureMultiSample)ToLua.CheckObject(L, 2, typeof(DynamicShadowProjector.ShadowTextureRenderer.TextureMultiSample));
			self.multiSampling = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index multiSampling on a nil value");
		}
	}

	/// <summary>
	/// Same enum setter pattern as set_multiSampling, for TextureSuperSample.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_superSampling(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			DynamicShadowProjector.ShadowTextureRenderer.TextureSuperSample arg0 = (DynamicShadowProjector.ShadowTextureRenderer.TextureSuperSample)ToLua.CheckObject(L, 2, typeof(DynamicShadowProjector.ShadowTextureRenderer.TextureSuperSample));
			self.superSampling = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index superSampling on a nil value");
		}
	}

	/// <summary>
	/// luaL_checknumber raises a Lua error if index 2 is not a number. The (int) cast then
	/// truncates toward zero: 256.9 becomes 256 and -3.5 becomes -3. No range check happens here,
	/// so the component receives whatever integer results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_textureWidth(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.textureWidth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index textureWidth on a nil value");
		}
	}

	/// <summary>
	/// Same number-to-int conversion and truncation as set_textureWidth.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_textureHeight(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.textureHeight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index textureHeight on a nil value");
		}
	}

	/// <summary>
	/// CheckStructArray converts the Lua value at index 2 into a RenderTextureFormat[] and raises a
	/// Lua error if it cannot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_preferredTextureFormats(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			UnityEngine.RenderTextureFormat[] arg0 = ToLua.CheckStructArray<UnityEngine.RenderTextureFormat>(L, 2);
			self.preferredTextureFormats = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index preferredTextureFormats on a nil value");
		}
	}

	/// <summary>
	/// Lua number truncated toward zero to an int, as in set_textureWidth; 2.9 sets mipLevel to 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mipLevel(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.mipLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mipLevel on a nil value");
		}
	}

	/// <summary>
	/// Same int conversion as set_mipLevel, with no bounds check in this wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_blurLevel(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.blurLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index blurLevel on a nil value");
		}
	}

	/// <summary>
	/// The Lua number is a double, narrowed to float by the cast, so digits beyond float precision
	/// are lost: 0.1 is stored as the nearest float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_blurSize(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			self.blurSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index blurSize on a nil value");
		}
	}

	/// <summary>
	/// BlurFilter enum checked against its type before assignment, as in set_multiSampling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_blurFilter(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			DynamicShadowProjector.ShadowTextureRenderer.BlurFilter arg0 = (DynamicShadowProjector.ShadowTextureRenderer.BlurFilter)ToLua.CheckObject(L, 2, typeof(DynamicShadowProjector.ShadowTextureRenderer.BlurFilter));
			self.blurFilter = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index blurFilter on a nil value");
		}
	}

	/// <summary>
	/// Double-to-float narrowing, as in set_blurSize.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mipmapBlurSize(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			self.mipmapBlurSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mipmapBlurSize on a nil value");
		}
	}

	/// <summary>
	/// luaL_checkboolean requires an actual boolean at index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_singlePassMipmapBlur(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			// A number or string at index 2 is rejected rather than converted by truthiness.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.singlePassMipmapBlur = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index singlePassMipmapBlur on a nil value");
		}
	}

	/// <summary>
	/// Enum setter checked against the MipmapFalloff type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mipmapFalloff(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			DynamicShadowProjector.ShadowTextureRenderer.MipmapFalloff arg0 = (DynamicShadowProjector.ShadowTextureRenderer.MipmapFalloff)ToLua.CheckObject(L, 2, typeof(DynamicShadowProjector.ShadowTextureRenderer.MipmapFalloff));
			self.mipmapFalloff = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mipmapFalloff on a nil value");
		}
	}

	/// <summary>
	/// CheckNumberArray&lt;float&gt; builds a float[] from the Lua value at index 2 and raises a
	/// Lua error if that fails.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_customMipmapFalloff(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			float[] arg0 = ToLua.CheckNumberArray<float>(L, 2);
			self.customMipmapFalloff = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index customMipmapFalloff on a nil value");
		}
	}

	/// <summary>
	/// Uses ToColor instead of a Check helper to read the Color at index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_shadowColor(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			self.shadowColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowColor on a nil value");
		}
	}

	/// <summary>
	/// Uses the generic CheckObject&lt;Material&gt;, so index 2 has to hold a UnityEngine.Material,
	/// even though the property name mentions a shader.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_blurShader(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
			self.blurShader = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index blurShader on a nil value");
		}
	}

	/// <summary>
	/// Material setter, same pattern as set_blurShader.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_downsampleShader(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
			self.downsampleShader = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index downsampleShader on a nil value");
		}
	}

	/// <summary>
	/// Material setter, same pattern as set_blurShader.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_copyMipmapShader(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
			self.copyMipmapShader = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index copyMipmapShader on a nil value");
		}
	}

	/// <summary>
	/// Material setter, same pattern as set_blurShader.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_eraseShadowShader(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
			self.eraseShadowShader = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index eraseShadowShader on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter; luaL_checkboolean requires a real boolean, as in set_singlePassMipmapBlur.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_testViewClip(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.testViewClip = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index testViewClip on a nil value");
		}
	}

	/// <summary>
	/// CheckObjectArray&lt;Camera&gt; converts index 2 into a Camera[], raising a Lua error if the
	/// conversion fails.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_camerasForViewClipTest(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			UnityEngine.Camera[] arg0 = ToLua.CheckObjectArray<UnityEngine.Camera>(L, 2);
			self.camerasForViewClipTest = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index camerasForViewClipTest on a nil value");
		}
	}

	/// <summary>
	/// Lua number narrowed to float before it is assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_cameraNearClipPlane(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			self.cameraNearClipPlane = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cameraNearClipPlane on a nil value");
		}
	}

	/// <summary>
	/// ToLayerMask converts the value at index 2 into a UnityEngine.LayerMask, pairing with
	/// PushLayerMask in the getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_cameraCullingMask(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DynamicShadowProjector.ShadowTextureRenderer self = (DynamicShadowProjector.ShadowTextureRenderer)obj;
			UnityEngine.LayerMask arg0 = ToLua.ToLayerMask(L, 2);
			self.cameraCullingMask = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cameraCullingMask on a nil value");
		}
	}

	/// <summary>
	/// Applies an add or remove request built on the EventObject that get_onRenderTextureCreated
	/// returned. A Lua script writes renderer.onRenderTextureCreated =
	/// renderer.onRenderTextureCreated + f to subscribe, and the same form with - to unsubscribe.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onRenderTextureCreated(IntPtr L)
	{
		try
		{
			// Unlike the property setters, self is fetched with CheckObject, so a nil or
			// wrong-typed receiver raises a Lua error here. The catch uses the short
			// toluaL_exception form with no nil-index message.
			DynamicShadowProjector.ShadowTextureRenderer obj = (DynamicShadowProjector.ShadowTextureRenderer)ToLua.CheckObject(L, 1, typeof(DynamicShadowProjector.ShadowTextureRenderer));
			LuaInterface.EventObject arg0 = null;

			// Only userdata is accepted, because the request must arrive as an EventObject.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (LuaInterface.EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				// A plain Lua function assigned directly, or any other non-userdata value, ends
				// here with this Lua error, and the event is left unchanged.
				return LuaDLL.luaL_throw(L, "The event 'DynamicShadowProjector.ShadowTextureRenderer.onRenderTextureCreated' can only appear on the left hand side of += or -= when used outside of the type 'DynamicShadowProjector.ShadowTextureRenderer'");
			}

			// For Add, the stored func is cast to Action<RenderTexture>. A func of another
			// delegate type makes the cast throw, which the catch reports as a Lua error.
			if (arg0.op == LuaInterface.EventOp.Add)
			{
				System.Action<UnityEngine.RenderTexture> ev = (System.Action<UnityEngine.RenderTexture>)arg0.func;
				obj.onRenderTextureCreated += ev;
			}
			else if (arg0.op == LuaInterface.EventOp.Sub)
			{
				// Removing a handler that was never added leaves a C# event's invocation list
				// unchanged, so a stray - does no harm.
				System.Action<UnityEngine.RenderTexture> ev = (System.Action<UnityEngine.RenderTexture>)arg0.func;
				obj.onRenderTextureCreated -= ev;
			}

			// An op other than Add or Sub falls through with no change. In every case, nothing is
			// pushed.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
