/*
 * Exposes Unity's GraphicsFormat enum to Lua scripts through the tolua runtime (LuaInterface).
 * Register opens an enum table on a LuaState and binds each Lua field name to a getter callback
 * with no setter. It then adds an IntToEnum converter, closes the table, and installs this type's
 * check and push hooks into the generic TypeTraits and StackTraits slots. Every getter has the
 * same shape: it pushes one fixed GraphicsFormat constant onto the Lua stack and reports one
 * result. Register must run on a LuaState before scripts there can read GraphicsFormat fields
 * through this table.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static methods and no fields. Everything it sets up lives either in the LuaState
/// passed to Register or in the static TypeTraits and StackTraits slots for GraphicsFormat. Calling
/// Register on a second LuaState builds the table there too and assigns the same two hook methods
/// again.
/// </summary>
public class UnityEngine_Experimental_Rendering_GraphicsFormatWrap
{
	/// <summary>
	/// The order inside is fixed: BeginEnum first, then every RegVar and RegFunction, then EndEnum,
	/// then the two hook assignments. Field and function registrations stay between BeginEnum and
	/// EndEnum so that they belong to the table opened for GraphicsFormat rather than to whatever
	/// is open on the state afterwards.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The typeof argument ties the table to the CLR enum, and the string is the name Lua code
		// uses to reach it. The two are independent, so changing the string alters only the
		// Lua-visible name while the pushed values stay the real Unity constants.
		L.BeginEnum(typeof(UnityEngine.Experimental.Rendering.GraphicsFormat), "GraphicsFormat");
		// Each RegVar pairs a Lua field name with a getter and passes null as the setter, so no
		// write path is registered for any of these fields. The pairing is done by hand and a
		// mismatch still compiles. For example, registering "None" with get_R8_SRGB would make
		// GraphicsFormat.None hand back R8_SRGB in Lua.
		L.RegVar("None", get_None, null);
		// Every name in this list is built from letters, digits and underscores and starts with a
		// letter. Scripts can therefore use plain dot access such as GraphicsFormat.R8G8_SRGB
		// instead of bracketed string keys.
		L.RegVar("R8_SRGB", get_R8_SRGB, null);
		L.RegVar("R8G8_SRGB", get_R8G8_SRGB, null);
		L.RegVar("R8G8B8_SRGB", get_R8G8B8_SRGB, null);
		L.RegVar("R8G8B8A8_SRGB", get_R8G8B8A8_SRGB, null);
		L.RegVar("R8_UNorm", get_R8_UNorm, null);
		L.RegVar("R8G8_UNorm", get_R8G8_UNorm, null);
		L.RegVar("R8G8B8_UNorm", get_R8G8B8_UNorm, null);
		L.RegVar("R8G8B8A8_UNorm", get_R8G8B8A8_UNorm, null);
		L.RegVar("R8_SNorm", get_R8_SNorm, null);
		L.RegVar("R8G8_SNorm", get_R8G8_SNorm, null);
		L.RegVar("R8G8B8_SNorm", get_R8G8B8_SNorm, null);
		L.RegVar("R8G8B8A8_SNorm", get_R8G8B8A8_SNorm, null);
		L.RegVar("R8_UInt", get_R8_UInt, null);
		L.RegVar("R8G8_UInt", get_R8G8_UInt, null);
		L.RegVar("R8G8B8_UInt", get_R8G8B8_UInt, null);
		L.RegVar("R8G8B8A8_UInt", get_R8G8B8A8_UInt, null);
		L.RegVar("R8_SInt", get_R8_SInt, null);
		L.RegVar("R8G8_SInt", get_R8G8_SInt, null);
		L.RegVar("R8G8B8_SInt", get_R8G8B8_SInt, null);
		L.RegVar("R8G8B8A8_SInt", get_R8G8B8A8_SInt, null);
		// Trace of one read: a script evaluates GraphicsFormat.R16G16_UNorm, the runtime calls the
		// getter registered under that key, get_R16G16_UNorm pushes the R16G16_UNorm constant and
		// returns 1, and the script receives that single value.
		L.RegVar("R16_UNorm", get_R16_UNorm, null);
		L.RegVar("R16G16_UNorm", get_R16G16_UNorm, null);
		L.RegVar("R16G16B16_UNorm", get_R16G16B16_UNorm, null);
		L.RegVar("R16G16B16A16_UNorm", get_R16G16B16A16_UNorm, null);
		L.RegVar("R16_SNorm", get_R16_SNorm, null);
		L.RegVar("R16G16_SNorm", get_R16G16_SNorm, null);
		L.RegVar("R16G16B16_SNorm", get_R16G16B16_SNorm, null);
		L.RegVar("R16G16B16A16_SNorm", get_R16G16B16A16_SNorm, null);
		L.RegVar("R16_UInt", get_R16_UInt, null);
		L.RegVar("R16G16_UInt", get_R16G16_UInt, null);
		L.RegVar("R16G16B16_UInt", get_R16G16B16_UInt, null);
		L.RegVar("R16G16B16A16_UInt", get_R16G16B16A16_UInt, null);
		L.RegVar("R16_SInt", get_R16_SInt, null);
		L.RegVar("R16G16_SInt", get_R16G16_SInt, null);
		L.RegVar("R16G16B16_SInt", get_R16G16B16_SInt, null);
		L.RegVar("R16G16B16A16_SInt", get_R16G16B16A16_SInt, null);
		// A getter with no RegVar line here is not reachable from Lua through this table. Adding
		// or removing a format therefore means touching both this list and the matching get_
		// method below.
		L.RegVar("R32_UInt", get_R32_UInt, null);
		L.RegVar("R32G32_UInt", get_R32G32_UInt, null);
		L.RegVar("R32G32B32_UInt", get_R32G32B32_UInt, null);
		L.RegVar("R32G32B32A32_UInt", get_R32G32B32A32_UInt, null);
		L.RegVar("R32_SInt", get_R32_SInt, null);
		L.RegVar("R32G32_SInt", get_R32G32_SInt, null);
		L.RegVar("R32G32B32_SInt", get_R32G32B32_SInt, null);
		L.RegVar("R32G32B32A32_SInt", get_R32G32B32A32_SInt, null);
		// Each RegVar names its getter as a method group, so an entry whose getter does not exist
		// fails to compile. That is the only automatic check tying this list to the methods below;
		// the string keys themselves are never checked against the enum.
		L.RegVar("R16_SFloat", get_R16_SFloat, null);
		L.RegVar("R16G16_SFloat", get_R16G16_SFloat, null);
		L.RegVar("R16G16B16_SFloat", get_R16G16B16_SFloat, null);
		L.RegVar("R16G16B16A16_SFloat", get_R16G16B16A16_SFloat, null);
		L.RegVar("R32_SFloat", get_R32_SFloat, null);
		L.RegVar("R32G32_SFloat", get_R32G32_SFloat, null);
		L.RegVar("R32G32B32_SFloat", get_R32G32B32_SFloat, null);
		L.RegVar("R32G32B32A32_SFloat", get_R32G32B32A32_SFloat, null);
		// Channel-order variants are separate enum members with their own keys. Nothing here maps
		// an R-first name onto its B-first counterpart, so scripts must name the B-first forms
		// explicitly.
		L.RegVar("B8G8R8_SRGB", get_B8G8R8_SRGB, null);
		L.RegVar("B8G8R8A8_SRGB", get_B8G8R8A8_SRGB, null);
		L.RegVar("B8G8R8_UNorm", get_B8G8R8_UNorm, null);
		L.RegVar("B8G8R8A8_UNorm", get_B8G8R8A8_UNorm, null);
		L.RegVar("B8G8R8_SNorm", get_B8G8R8_SNorm, null);
		L.RegVar("B8G8R8A8_SNorm", get_B8G8R8A8_SNorm, null);
		L.RegVar("B8G8R8_UInt", get_B8G8R8_UInt, null);
		L.RegVar("B8G8R8A8_UInt", get_B8G8R8A8_UInt, null);
		L.RegVar("B8G8R8_SInt", get_B8G8R8_SInt, null);
		L.RegVar("B8G8R8A8_SInt", get_B8G8R8A8_SInt, null);
		// Bit widths and packing suffixes such as Pack16 or Pack32 are only part of the key text.
		// This binding neither computes nor checks any bit layout; it only pushes the enum
		// constant.
		L.RegVar("R4G4B4A4_UNormPack16", get_R4G4B4A4_UNormPack16, null);
		L.RegVar("B4G4R4A4_UNormPack16", get_B4G4R4A4_UNormPack16, null);
		L.RegVar("R5G6B5_UNormPack16", get_R5G6B5_UNormPack16, null);
		L.RegVar("B5G6R5_UNormPack16", get_B5G6R5_UNormPack16, null);
		L.RegVar("R5G5B5A1_UNormPack16", get_R5G5B5A1_UNormPack16, null);
		L.RegVar("B5G5R5A1_UNormPack16", get_B5G5R5A1_UNormPack16, null);
		L.RegVar("A1R5G5B5_UNormPack16", get_A1R5G5B5_UNormPack16, null);
		L.RegVar("E5B9G9R9_UFloatPack32", get_E5B9G9R9_UFloatPack32, null);
		L.RegVar("B10G11R11_UFloatPack32", get_B10G11R11_UFloatPack32, null);
		L.RegVar("A2B10G10R10_UNormPack32", get_A2B10G10R10_UNormPack32, null);
		L.RegVar("A2B10G10R10_UIntPack32", get_A2B10G10R10_UIntPack32, null);
		L.RegVar("A2B10G10R10_SIntPack32", get_A2B10G10R10_SIntPack32, null);
		L.RegVar("A2R10G10B10_UNormPack32", get_A2R10G10B10_UNormPack32, null);
		L.RegVar("A2R10G10B10_UIntPack32", get_A2R10G10B10_UIntPack32, null);
		L.RegVar("A2R10G10B10_SIntPack32", get_A2R10G10B10_SIntPack32, null);
		L.RegVar("A2R10G10B10_XRSRGBPack32", get_A2R10G10B10_XRSRGBPack32, null);
		L.RegVar("A2R10G10B10_XRUNormPack32", get_A2R10G10B10_XRUNormPack32, null);
		L.RegVar("R10G10B10_XRSRGBPack32", get_R10G10B10_XRSRGBPack32, null);
		L.RegVar("R10G10B10_XRUNormPack32", get_R10G10B10_XRUNormPack32, null);
		L.RegVar("A10R10G10B10_XRSRGBPack32", get_A10R10G10B10_XRSRGBPack32, null);
		L.RegVar("A10R10G10B10_XRUNormPack32", get_A10R10G10B10_XRUNormPack32, null);
		// Depth and stencil members are registered exactly like the colour formats. Any sorting by
		// kind has to happen in the script or in the C# code that later receives the value.
		L.RegVar("D16_UNorm", get_D16_UNorm, null);
		L.RegVar("D24_UNorm", get_D24_UNorm, null);
		L.RegVar("D24_UNorm_S8_UInt", get_D24_UNorm_S8_UInt, null);
		L.RegVar("D32_SFloat", get_D32_SFloat, null);
		L.RegVar("D32_SFloat_S8_UInt", get_D32_SFloat_S8_UInt, null);
		L.RegVar("S8_UInt", get_S8_UInt, null);
		// Each getter refers to its enum member at compile time. If the referenced Unity assembly
		// lacks one of these members, this file fails to build rather than failing when the field
		// is read.
		L.RegVar("RGBA_DXT1_SRGB", get_RGBA_DXT1_SRGB, null);
		L.RegVar("RGBA_DXT1_UNorm", get_RGBA_DXT1_UNorm, null);
		L.RegVar("RGBA_DXT3_SRGB", get_RGBA_DXT3_SRGB, null);
		L.RegVar("RGBA_DXT3_UNorm", get_RGBA_DXT3_UNorm, null);
		L.RegVar("RGBA_DXT5_SRGB", get_RGBA_DXT5_SRGB, null);
		L.RegVar("RGBA_DXT5_UNorm", get_RGBA_DXT5_UNorm, null);
		L.RegVar("R_BC4_UNorm", get_R_BC4_UNorm, null);
		L.RegVar("R_BC4_SNorm", get_R_BC4_SNorm, null);
		L.RegVar("RG_BC5_UNorm", get_RG_BC5_UNorm, null);
		L.RegVar("RG_BC5_SNorm", get_RG_BC5_SNorm, null);
		L.RegVar("RGB_BC6H_UFloat", get_RGB_BC6H_UFloat, null);
		L.RegVar("RGB_BC6H_SFloat", get_RGB_BC6H_SFloat, null);
		L.RegVar("RGBA_BC7_SRGB", get_RGBA_BC7_SRGB, null);
		L.RegVar("RGBA_BC7_UNorm", get_RGBA_BC7_UNorm, null);
		L.RegVar("RGB_PVRTC_2Bpp_SRGB", get_RGB_PVRTC_2Bpp_SRGB, null);
		L.RegVar("RGB_PVRTC_2Bpp_UNorm", get_RGB_PVRTC_2Bpp_UNorm, null);
		L.RegVar("RGB_PVRTC_4Bpp_SRGB", get_RGB_PVRTC_4Bpp_SRGB, null);
		L.RegVar("RGB_PVRTC_4Bpp_UNorm", get_RGB_PVRTC_4Bpp_UNorm, null);
		L.RegVar("RGBA_PVRTC_2Bpp_SRGB", get_RGBA_PVRTC_2Bpp_SRGB, null);
		L.RegVar("RGBA_PVRTC_2Bpp_UNorm", get_RGBA_PVRTC_2Bpp_UNorm, null);
		L.RegVar("RGBA_PVRTC_4Bpp_SRGB", get_RGBA_PVRTC_4Bpp_SRGB, null);
		L.RegVar("RGBA_PVRTC_4Bpp_UNorm", get_RGBA_PVRTC_4Bpp_UNorm, null);
		L.RegVar("RGB_ETC_UNorm", get_RGB_ETC_UNorm, null);
		L.RegVar("RGB_ETC2_SRGB", get_RGB_ETC2_SRGB, null);
		L.RegVar("RGB_ETC2_UNorm", get_RGB_ETC2_UNorm, null);
		L.RegVar("RGB_A1_ETC2_SRGB", get_RGB_A1_ETC2_SRGB, null);
		L.RegVar("RGB_A1_ETC2_UNorm", get_RGB_A1_ETC2_UNorm, null);
		L.RegVar("RGBA_ETC2_SRGB", get_RGBA_ETC2_SRGB, null);
		L.RegVar("RGBA_ETC2_UNorm", get_RGBA_ETC2_UNorm, null);
		L.RegVar("R_EAC_UNorm", get_R_EAC_UNorm, null);
		L.RegVar("R_EAC_SNorm", get_R_EAC_SNorm, null);
		L.RegVar("RG_EAC_UNorm", get_RG_EAC_UNorm, null);
		L.RegVar("RG_EAC_SNorm", get_RG_EAC_SNorm, null);
		L.RegVar("RGBA_ASTC4X4_SRGB", get_RGBA_ASTC4X4_SRGB, null);
		L.RegVar("RGBA_ASTC4X4_UNorm", get_RGBA_ASTC4X4_UNorm, null);
		L.RegVar("RGBA_ASTC5X5_SRGB", get_RGBA_ASTC5X5_SRGB, null);
		L.RegVar("RGBA_ASTC5X5_UNorm", get_RGBA_ASTC5X5_UNorm, null);
		L.RegVar("RGBA_ASTC6X6_SRGB", get_RGBA_ASTC6X6_SRGB, null);
		L.RegVar("RGBA_ASTC6X6_UNorm", get_RGBA_ASTC6X6_UNorm, null);
		L.RegVar("RGBA_ASTC8X8_SRGB", get_RGBA_ASTC8X8_SRGB, null);
		L.RegVar("RGBA_ASTC8X8_UNorm", get_RGBA_ASTC8X8_UNorm, null);
		L.RegVar("RGBA_ASTC10X10_SRGB", get_RGBA_ASTC10X10_SRGB, null);
		L.RegVar("RGBA_ASTC10X10_UNorm", get_RGBA_ASTC10X10_UNorm, null);
		L.RegVar("RGBA_ASTC12X12_SRGB", get_RGBA_ASTC12X12_SRGB, null);
		L.RegVar("RGBA_ASTC12X12_UNorm", get_RGBA_ASTC12X12_UNorm, null);
		// Registration order has no effect on the value a name yields, because each key is bound
		// to its own getter. YUV2 sitting between the ASTC groups changes nothing for the
		// neighbouring entries.
		L.RegVar("YUV2", get_YUV2, null);
		L.RegVar("RGBA_ASTC4X4_UFloat", get_RGBA_ASTC4X4_UFloat, null);
		L.RegVar("RGBA_ASTC5X5_UFloat", get_RGBA_ASTC5X5_UFloat, null);
		L.RegVar("RGBA_ASTC6X6_UFloat", get_RGBA_ASTC6X6_UFloat, null);
		L.RegVar("RGBA_ASTC8X8_UFloat", get_RGBA_ASTC8X8_UFloat, null);
		L.RegVar("RGBA_ASTC10X10_UFloat", get_RGBA_ASTC10X10_UFloat, null);
		L.RegVar("RGBA_ASTC12X12_UFloat", get_RGBA_ASTC12X12_UFloat, null);
		// IntToEnum is registered as a function, not a variable, so scripts call it with dot
		// syntax, as in GraphicsFormat.IntToEnum(n). Called with colon syntax, stack index 1 would
		// hold the table itself rather than the number.
		L.RegFunction("IntToEnum", IntToEnum);
		// Closes the table opened by BeginEnum. It has to follow the last RegVar or RegFunction so
		// that all of those entries land in the GraphicsFormat table.
		L.EndEnum();
		// TypeTraits<GraphicsFormat>.Check is a static generic slot, shared across every LuaState
		// in the process rather than held per state. The last Register call sets it, though each
		// call assigns the same CheckType method.
		TypeTraits<UnityEngine.Experimental.Rendering.GraphicsFormat>.Check = CheckType;
		// Like the Check slot, StackTraits<GraphicsFormat>.Push is process-wide. It points generic
		// push paths for this enum at the Push adapter below.
		StackTraits<UnityEngine.Experimental.Rendering.GraphicsFormat>.Push = Push;
	}

	/// <summary>
	/// Adapter with the signature StackTraits expects; it forwards unchanged to ToLua.Push. The
	/// get_ methods and IntToEnum call ToLua.Push directly rather than going through this hook, so
	/// a change made only here would not reach them.
	/// </summary>
	static void Push(IntPtr L, UnityEngine.Experimental.Rendering.GraphicsFormat arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports whether the value at stack position pos matches GraphicsFormat, using
	/// TypeChecker.CheckEnumType with this enum's type. Its own code pushes nothing and returns the
	/// checker's answer as given.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.Experimental.Rendering.GraphicsFormat), L, pos);
	}

	/// <summary>
	/// MonoPInvokeCallback, with LuaCSFunction as the delegate type, marks this static method as a
	/// target for native-to-managed calls, which ahead-of-time compiled platforms need. Every get_
	/// method and IntToEnum carries it, and a new callback added without it may fail to be callable
	/// from the Lua runtime on such platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		// Reads no arguments from the stack, so anything a caller passed is ignored, and pushes
		// exactly one value on top.
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.None);
		// The return value tells Lua how many values from the top of the stack are results, per
		// the Lua C function convention. Returning 0 would leave the reader with nil. Returning 2
		// while arguments sit below would hand back one of them as an extra result.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R8_SRGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R8_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R8G8_SRGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R8G8_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R8G8B8_SRGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R8G8B8_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R8G8B8A8_SRGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R8G8B8A8_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R8_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R8_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R8G8_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R8G8_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R8G8B8_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R8G8B8_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R8G8B8A8_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R8G8B8A8_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R8_SNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R8_SNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R8G8_SNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R8G8_SNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R8G8B8_SNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R8G8B8_SNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R8G8B8A8_SNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R8G8B8A8_SNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R8_UInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R8_UInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R8G8_UInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R8G8_UInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R8G8B8_UInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R8G8B8_UInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R8G8B8A8_UInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R8G8B8A8_UInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R8_SInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R8_SInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R8G8_SInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R8G8_SInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R8G8B8_SInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R8G8B8_SInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R8G8B8A8_SInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R8G8B8A8_SInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R16_UNorm(IntPtr L)
	{
		// The member is written as a fully qualified name because the file imports only System and
		// LuaInterface. A short GraphicsFormat.R16_UNorm would not resolve without adding a using
		// for the Unity namespace.
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R16_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R16G16_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R16G16_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R16G16B16_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R16G16B16_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R16G16B16A16_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R16G16B16A16_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R16_SNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R16_SNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R16G16_SNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R16G16_SNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R16G16B16_SNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R16G16B16_SNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R16G16B16A16_SNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R16G16B16A16_SNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R16_UInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R16_UInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R16G16_UInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R16G16_UInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R16G16B16_UInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R16G16B16_UInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R16G16B16A16_UInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R16G16B16A16_UInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R16_SInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R16_SInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R16G16_SInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R16G16_SInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R16G16B16_SInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R16G16B16_SInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R16G16B16A16_SInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R16G16B16A16_SInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R32_UInt(IntPtr L)
	{
		// The constant is named directly in the call on each invocation, so the getter keeps no
		// cached copy and no state between calls.
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R32_UInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R32G32_UInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R32G32_UInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R32G32B32_UInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R32G32B32_UInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R32G32B32A32_UInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R32G32B32A32_UInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R32_SInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R32_SInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R32G32_SInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R32G32_SInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R32G32B32_SInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R32G32B32_SInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R32G32B32A32_SInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R32G32B32A32_SInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R16_SFloat(IntPtr L)
	{
		// There is no branching here. The value Lua sees depends only on which getter the key was
		// bound to in Register, never on the Lua state's contents.
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R16_SFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R16G16_SFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R16G16_SFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R16G16B16_SFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R16G16B16_SFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R16G16B16A16_SFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R16G16B16A16_SFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R32_SFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R32_SFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R32G32_SFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R32G32_SFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R32G32B32_SFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R32G32B32_SFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R32G32B32A32_SFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R32G32B32A32_SFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B8G8R8_SRGB(IntPtr L)
	{
		// The B-first members go through the same ToLua.Push call as the R-first ones. Scripts
		// receive them in the same form and can tell them apart only by the enum value pushed.
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.B8G8R8_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B8G8R8A8_SRGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.B8G8R8A8_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B8G8R8_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.B8G8R8_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B8G8R8A8_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.B8G8R8A8_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B8G8R8_SNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.B8G8R8_SNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B8G8R8A8_SNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.B8G8R8A8_SNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B8G8R8_UInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.B8G8R8_UInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B8G8R8A8_UInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.B8G8R8A8_UInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B8G8R8_SInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.B8G8R8_SInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B8G8R8A8_SInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.B8G8R8A8_SInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R4G4B4A4_UNormPack16(IntPtr L)
	{
		// Packed members take the same path as unpacked ones. Any conversion of packed pixel data
		// happens elsewhere; this getter hands over only the format identifier.
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R4G4B4A4_UNormPack16);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B4G4R4A4_UNormPack16(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.B4G4R4A4_UNormPack16);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R5G6B5_UNormPack16(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R5G6B5_UNormPack16);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B5G6R5_UNormPack16(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.B5G6R5_UNormPack16);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R5G5B5A1_UNormPack16(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R5G5B5A1_UNormPack16);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B5G5R5A1_UNormPack16(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.B5G5R5A1_UNormPack16);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A1R5G5B5_UNormPack16(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.A1R5G5B5_UNormPack16);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_E5B9G9R9_UFloatPack32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.E5B9G9R9_UFloatPack32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B10G11R11_UFloatPack32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.B10G11R11_UFloatPack32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A2B10G10R10_UNormPack32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.A2B10G10R10_UNormPack32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A2B10G10R10_UIntPack32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.A2B10G10R10_UIntPack32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A2B10G10R10_SIntPack32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.A2B10G10R10_SIntPack32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A2R10G10B10_UNormPack32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.A2R10G10B10_UNormPack32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A2R10G10B10_UIntPack32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.A2R10G10B10_UIntPack32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A2R10G10B10_SIntPack32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.A2R10G10B10_SIntPack32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A2R10G10B10_XRSRGBPack32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.A2R10G10B10_XRSRGBPack32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A2R10G10B10_XRUNormPack32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.A2R10G10B10_XRUNormPack32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R10G10B10_XRSRGBPack32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R10G10B10_XRSRGBPack32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R10G10B10_XRUNormPack32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R10G10B10_XRUNormPack32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A10R10G10B10_XRSRGBPack32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.A10R10G10B10_XRSRGBPack32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A10R10G10B10_XRUNormPack32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.A10R10G10B10_XRUNormPack32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_D16_UNorm(IntPtr L)
	{
		// Nothing checks whether the running graphics device supports the pushed format. The
		// getter only reports the enum constant, and support queries belong to whichever code
		// consumes the value.
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.D16_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_D24_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.D24_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_D24_UNorm_S8_UInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.D24_UNorm_S8_UInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_D32_SFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.D32_SFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_D32_SFloat_S8_UInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.D32_SFloat_S8_UInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_S8_UInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.S8_UInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_DXT1_SRGB(IntPtr L)
	{
		// Compressed members need no special handling in the binding. Block size and compression
		// scheme live in Unity, and the Lua side sees only the constant.
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_DXT1_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_DXT1_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_DXT1_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_DXT3_SRGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_DXT3_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_DXT3_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_DXT3_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_DXT5_SRGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_DXT5_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_DXT5_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_DXT5_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R_BC4_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R_BC4_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R_BC4_SNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R_BC4_SNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RG_BC5_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RG_BC5_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RG_BC5_SNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RG_BC5_SNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGB_BC6H_UFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGB_BC6H_UFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGB_BC6H_SFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGB_BC6H_SFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_BC7_SRGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_BC7_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_BC7_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_BC7_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGB_PVRTC_2Bpp_SRGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGB_PVRTC_2Bpp_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGB_PVRTC_2Bpp_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGB_PVRTC_2Bpp_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGB_PVRTC_4Bpp_SRGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGB_PVRTC_4Bpp_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGB_PVRTC_4Bpp_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGB_PVRTC_4Bpp_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_PVRTC_2Bpp_SRGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_PVRTC_2Bpp_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_PVRTC_2Bpp_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_PVRTC_2Bpp_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_PVRTC_4Bpp_SRGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_PVRTC_4Bpp_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_PVRTC_4Bpp_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_PVRTC_4Bpp_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGB_ETC_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGB_ETC_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGB_ETC2_SRGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGB_ETC2_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGB_ETC2_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGB_ETC2_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGB_A1_ETC2_SRGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGB_A1_ETC2_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGB_A1_ETC2_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGB_A1_ETC2_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_ETC2_SRGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_ETC2_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_ETC2_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_ETC2_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R_EAC_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R_EAC_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R_EAC_SNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.R_EAC_SNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RG_EAC_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RG_EAC_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RG_EAC_SNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RG_EAC_SNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_ASTC4X4_SRGB(IntPtr L)
	{
		// The ASTC block sizes appear only in the member names. Each size and colour-space pairing
		// has its own getter, with no shared parameterised method.
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_ASTC4X4_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_ASTC4X4_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_ASTC4X4_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_ASTC5X5_SRGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_ASTC5X5_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_ASTC5X5_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_ASTC5X5_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_ASTC6X6_SRGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_ASTC6X6_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_ASTC6X6_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_ASTC6X6_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_ASTC8X8_SRGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_ASTC8X8_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_ASTC8X8_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_ASTC8X8_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_ASTC10X10_SRGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_ASTC10X10_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_ASTC10X10_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_ASTC10X10_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_ASTC12X12_SRGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_ASTC12X12_SRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_ASTC12X12_UNorm(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_ASTC12X12_UNorm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_YUV2(IntPtr L)
	{
		// Reached only through the RegVar entry keyed "YUV2"; the Lua key and the enum member
		// carry the same text.
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.YUV2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_ASTC4X4_UFloat(IntPtr L)
	{
		// The UFloat ASTC getters mirror the SRGB and UNorm ones in shape. Each is reachable only
		// through its own key registered after YUV2.
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_ASTC4X4_UFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_ASTC5X5_UFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_ASTC5X5_UFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_ASTC6X6_UFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_ASTC6X6_UFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_ASTC8X8_UFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_ASTC8X8_UFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_ASTC10X10_UFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_ASTC10X10_UFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBA_ASTC12X12_UFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Experimental.Rendering.GraphicsFormat.RGBA_ASTC12X12_UFloat);
		// Last of the fixed-value getters. Any enum member with no getter here is reachable from
		// Lua only by passing its number through IntToEnum.
		return 1;
	}

	/// <summary>
	/// Turns a Lua number into a GraphicsFormat and pushes it, so a script holding a stored integer
	/// can rebuild the enum value. Only stack index 1 is read, and further arguments are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber returns 0 when index 1 is missing or not convertible to a number, per the
		// Lua 5.1 C API. The explicit cast truncates toward zero, so 8.9 becomes the enum value 8
		// and -1.5 becomes -1. The number is not checked against the defined members, so an
		// integer with no named member is pushed as that raw enum value.
		UnityEngine.Experimental.Rendering.GraphicsFormat arg0 = (UnityEngine.Experimental.Rendering.GraphicsFormat)LuaDLL.lua_tonumber(L, 1);
		// Uses the same ToLua.Push call as the getters. A value produced here and one read from a
		// field therefore reach Lua in the same form whenever their numbers match.
		ToLua.Push(L, arg0);
		// Exactly one result, the converted enum, is returned regardless of how many arguments the
		// script passed; the original arguments stay below it and are not returned.
		return 1;
	}
}
