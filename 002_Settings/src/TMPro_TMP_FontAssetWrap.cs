/*
 * Exposes TextMeshPro's TMP_FontAsset to Lua scripts through the ToLua binding layer. Register
 * declares the class with TMP_Asset as its base and binds each Lua-visible name to one static
 * callback, which Lua later invokes with its arguments on the Lua stack. Each method callback
 * counts or type-checks the stack slots to pick an overload, converts the slots to C# values,
 * calls the asset, pushes the results and returns how many it pushed. Property getters read the
 * asset from slot 1; setters also read the new value from slot 2. Every callback catches
 * exceptions and turns them into Lua errors so they do not unwind across the native call boundary.
 */
using System;
using LuaInterface;

/// <summary>
/// Static holder of the binding callbacks; it keeps no state of its own, so all context comes from
/// the Lua stack passed into each callback.
/// </summary>
public class TMPro_TMP_FontAssetWrap
{
	/// <summary>
	/// Must run while the LuaState is being set up, before any script touches TMP_FontAsset. Every
	/// RegFunction and RegVar call has to sit between BeginClass and EndClass, because they attach
	/// to the class table that BeginClass opens.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming TMP_Asset as the base lets lookups that miss on this class fall through to the
		// members bound for the base type, so inherited members need no wrappers here.
		L.BeginClass(typeof(TMPro.TMP_FontAsset), typeof(TMPro.TMP_Asset), "TMP_FontAsset");
		L.RegFunction("CreateFontAsset", CreateFontAsset);
		L.RegFunction("ReadFontAssetDefinition", ReadFontAssetDefinition);
		L.RegFunction("HasCharacter", HasCharacter);
		L.RegFunction("HasCharacters", HasCharacters);
		L.RegFunction("GetCharacters", GetCharacters);
		L.RegFunction("GetCharactersArray", GetCharactersArray);
		L.RegFunction("TryAddCharacters", TryAddCharacters);
		L.RegFunction("ClearFontAssetData", ClearFontAssetData);
		// Lua builds instances with TMP_FontAsset.New(); only the empty argument list is accepted.
		L.RegFunction("New", _CreateTMPro_TMP_FontAsset);
		// Binding __eq routes Lua's == on two font assets to op_Equality rather than to raw
		// userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A RegVar with both a getter and a setter is readable and writable from Lua; the entries
		// below that pass null as the setter are read-only, and assigning to them from Lua fails
		// instead of reaching the asset.
		L.RegVar("atlas", get_atlas, set_atlas);
		L.RegVar("normalStyle", get_normalStyle, set_normalStyle);
		L.RegVar("normalSpacingOffset", get_normalSpacingOffset, set_normalSpacingOffset);
		L.RegVar("boldStyle", get_boldStyle, set_boldStyle);
		L.RegVar("boldSpacing", get_boldSpacing, set_boldSpacing);
		L.RegVar("italicStyle", get_italicStyle, set_italicStyle);
		L.RegVar("tabSize", get_tabSize, set_tabSize);
		L.RegVar("version", get_version, null);
		L.RegVar("sourceFontFile", get_sourceFontFile, null);
		L.RegVar("atlasPopulationMode", get_atlasPopulationMode, set_atlasPopulationMode);
		L.RegVar("faceInfo", get_faceInfo, set_faceInfo);
		L.RegVar("glyphTable", get_glyphTable, null);
		L.RegVar("glyphLookupTable", get_glyphLookupTable, null);
		L.RegVar("characterTable", get_characterTable, null);
		L.RegVar("characterLookupTable", get_characterLookupTable, null);
		L.RegVar("atlasTexture", get_atlasTexture, null);
		L.RegVar("atlasTextures", get_atlasTextures, set_atlasTextures);
		L.RegVar("atlasTextureCount", get_atlasTextureCount, null);
		L.RegVar("isMultiAtlasTexturesEnabled", get_isMultiAtlasTexturesEnabled, set_isMultiAtlasTexturesEnabled);
		L.RegVar("atlasWidth", get_atlasWidth, null);
		L.RegVar("atlasHeight", get_atlasHeight, null);
		L.RegVar("atlasPadding", get_atlasPadding, null);
		L.RegVar("atlasRenderMode", get_atlasRenderMode, null);
		L.RegVar("fontFeatureTable", get_fontFeatureTable, null);
		L.RegVar("fallbackFontAssetTable", get_fallbackFontAssetTable, set_fallbackFontAssetTable);
		L.RegVar("creationSettings", get_creationSettings, set_creationSettings);
		L.RegVar("fontWeightTable", get_fontWeightTable, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native code, which ahead-of-time
	/// compiled runtimes need for Lua to invoke it. Returns the number of values left on the Lua
	/// stack for the caller.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateTMPro_TMP_FontAsset(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, so 0 means New was called with
			// nothing.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				TMPro.TMP_FontAsset obj = new TMPro.TMP_FontAsset();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				// Any argument makes the call fail with this message instead of being ignored.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TMPro.TMP_FontAsset.New");
			}
		}
		catch (Exception e)
		{
			// Converts the managed exception into a Lua error so the script sees a normal error
			// and the exception does not escape into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Selects a CreateFontAsset overload purely by argument count: 1, 6, 7 or 8. For the 6- and
	/// 7-argument forms the missing trailing parameters are filled with the defaults written below,
	/// so the managed call always receives eight arguments on those paths.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateFontAsset(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// CheckObject raises a Lua error if slot 1 is not a Font, so the cast cannot see
				// another type.
				UnityEngine.Font argA1 = (UnityEngine.Font)ToLua.CheckObject(L, 1, typeof(UnityEngine.Font));
				TMPro.TMP_FontAsset o = TMPro.TMP_FontAsset.CreateFontAsset(argA1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				// Six arguments: the font, four integers and a render mode in slot 4. The integer
				// slots go through (int) on a Lua number, which truncates toward zero, so 1024.9
				// arrives as 1024.
				UnityEngine.Font argA1 = (UnityEngine.Font)ToLua.CheckObject(L, 1, typeof(UnityEngine.Font));
				int argA2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int argA3 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.TextCore.LowLevel.GlyphRenderMode argA4 = (UnityEngine.TextCore.LowLevel.GlyphRenderMode)ToLua.CheckObject(L, 4, typeof(UnityEngine.TextCore.LowLevel.GlyphRenderMode));
				int argA5 = (int)LuaDLL.luaL_checknumber(L, 5);
				int argA6 = (int)LuaDLL.luaL_checknumber(L, 6);
				// With six arguments the population mode defaults to Dynamic and the final flag to
				// true; for example, calling it with a font, 90, 9, a render mode, 1024 and 1024
				// produces CreateFontAsset(font, 90, 9, mode, 1024, 1024, Dynamic, true).
				TMPro.AtlasPopulationMode argA7 = TMPro.AtlasPopulationMode.Dynamic;
				bool argA8 = true;
				TMPro.TMP_FontAsset o = TMPro.TMP_FontAsset.CreateFontAsset(argA1, argA2, argA3, argA4, argA5, argA6, argA7, argA8);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				UnityEngine.Font argA1 = (UnityEngine.Font)ToLua.CheckObject(L, 1, typeof(UnityEngine.Font));
				int argA2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int argA3 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.TextCore.LowLevel.GlyphRenderMode argA4 = (UnityEngine.TextCore.LowLevel.GlyphRenderMode)ToLua.CheckObject(L, 4, typeof(UnityEngine.TextCore.LowLevel.GlyphRenderMode));
				int argA5 = (int)LuaDLL.luaL_checknumber(L, 5);
				int argA6 = (int)LuaDLL.luaL_checknumber(L, 6);
				// Seven arguments: the population mode is taken from slot 7 and only the final
				// flag keeps its default of true.
				TMPro.AtlasPopulationMode argA7 = (TMPro.AtlasPopulationMode)ToLua.CheckObject(L, 7, typeof(TMPro.AtlasPopulationMode));
				bool argA8 = true;
				TMPro.TMP_FontAsset o = TMPro.TMP_FontAsset.CreateFontAsset(argA1, argA2, argA3, argA4, argA5, argA6, argA7, argA8);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				UnityEngine.Font argA1 = (UnityEngine.Font)ToLua.CheckObject(L, 1, typeof(UnityEngine.Font));
				int argA2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int argA3 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.TextCore.LowLevel.GlyphRenderMode argA4 = (UnityEngine.TextCore.LowLevel.GlyphRenderMode)ToLua.CheckObject(L, 4, typeof(UnityEngine.TextCore.LowLevel.GlyphRenderMode));
				int argA5 = (int)LuaDLL.luaL_checknumber(L, 5);
				int argA6 = (int)LuaDLL.luaL_checknumber(L, 6);
				TMPro.AtlasPopulationMode argA7 = (TMPro.AtlasPopulationMode)ToLua.CheckObject(L, 7, typeof(TMPro.AtlasPopulationMode));
				// Eight arguments: every parameter comes from Lua, and luaL_checkboolean rejects
				// anything in slot 8 that is not a boolean.
				bool argA8 = LuaDLL.luaL_checkboolean(L, 8);
				TMPro.TMP_FontAsset o = TMPro.TMP_FontAsset.CreateFontAsset(argA1, argA2, argA3, argA4, argA5, argA6, argA7, argA8);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Any other count, such as 2 or 5, matches no overload and raises this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: TMPro.TMP_FontAsset.CreateFontAsset");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly one argument, the asset itself, so both asset:ReadFontAssetDefinition() and
	/// the dotted form with the asset passed explicitly work. It pushes nothing and returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadFontAssetDefinition(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error on any count other than 1, before the asset is
			// read.
			ToLua.CheckArgsCount(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)ToLua.CheckObject<TMPro.TMP_FontAsset>(L, 1);
			obj.ReadFontAssetDefinition();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses the HasCharacter overload by argument count, including the asset in slot 1: 2 calls
	/// the integer form, 3 and 4 call the char form with one or two extra booleans. The single
	/// result is pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasCharacter(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)ToLua.CheckObject<TMPro.TMP_FontAsset>(L, 1);
				// In the two-argument form the code point is passed as int, so a value such as
				// 128512 reaches the managed call whole.
				int argA1 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool o = obj.HasCharacter(argA1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)ToLua.CheckObject<TMPro.TMP_FontAsset>(L, 1);
				// The three- and four-argument forms convert the number to char through ushort, so
				// 65 becomes 'A'.
				char argA1 = (char)(ushort)LuaDLL.luaL_checknumber(L, 2);
				bool argA2 = LuaDLL.luaL_checkboolean(L, 3);
				bool o = obj.HasCharacter(argA1, argA2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)ToLua.CheckObject<TMPro.TMP_FontAsset>(L, 1);
				char argA1 = (char)(ushort)LuaDLL.luaL_checknumber(L, 2);
				bool argA2 = LuaDLL.luaL_checkboolean(L, 3);
				// The second flag sits in slot 4 and both flags must be real booleans, not nil or
				// numbers.
				bool argA3 = LuaDLL.luaL_checkboolean(L, 4);
				bool o = obj.HasCharacter(argA1, argA2, argA3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: TMPro.TMP_FontAsset.HasCharacter");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overloads are picked by argument count and, for three arguments, by the type-check result on
	/// slot 3. Every form except the first returns two values: the boolean result followed by the
	/// out list or array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasCharacters(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)ToLua.CheckObject<TMPro.TMP_FontAsset>(L, 1);
				// CheckString raises a Lua error if slot 2 is not a string.
				string argA1 = ToLua.CheckString(L, 2);
				bool o = obj.HasCharacters(argA1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<LuaOut<System.Collections.Generic.List<char>>>(L, 3))
			{
				// Tried before the uint[] branch: when slot 3 passes the out-marker check for
				// List<char>, the missing characters come back as a List<char>.
				TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)ToLua.CheckObject<TMPro.TMP_FontAsset>(L, 1);
				string argA1 = ToLua.CheckString(L, 2);
				System.Collections.Generic.List<char> argA2;
				bool o = obj.HasCharacters(argA1, out argA2);
				LuaDLL.lua_pushboolean(L, o);
				// The out list is pushed as a second return value after the boolean, which gives
				// the return of 2.
				ToLua.PushSealed(L, argA2);
				return 2;
			}
			else if (count == 3 && TypeChecker.CheckTypes<LuaOut<uint[]>>(L, 3))
			{
				// Reached when slot 3 is the out marker for a uint array; both trailing flags are
				// supplied as false.
				TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)ToLua.CheckObject<TMPro.TMP_FontAsset>(L, 1);
				string argA1 = ToLua.CheckString(L, 2);
				uint[] argA2;
				bool o = obj.HasCharacters(argA1, out argA2, false, false);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.Push(L, argA2);
				return 2;
			}
			else if (count == 4)
			{
				// Four arguments: slot 3 only stands for the out array and is not read, while slot
				// 4 supplies the first flag.
				TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)ToLua.CheckObject<TMPro.TMP_FontAsset>(L, 1);
				string argA1 = ToLua.CheckString(L, 2);
				uint[] argA2;
				// The remaining parameter is not passed, so it takes its default from the managed
				// method's declaration.
				bool argA4 = LuaDLL.luaL_checkboolean(L, 4);
				bool o = obj.HasCharacters(argA1, out argA2, argA4);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.Push(L, argA2);
				return 2;
			}
			else if (count == 5)
			{
				// Five arguments: slots 4 and 5 supply both flags explicitly, and slot 3 remains
				// the out placeholder.
				TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)ToLua.CheckObject<TMPro.TMP_FontAsset>(L, 1);
				string argA1 = ToLua.CheckString(L, 2);
				uint[] argA2;
				bool argA4 = LuaDLL.luaL_checkboolean(L, 4);
				bool argA5 = LuaDLL.luaL_checkboolean(L, 5);
				bool o = obj.HasCharacters(argA1, out argA2, argA4, argA5);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.Push(L, argA2);
				return 2;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: TMPro.TMP_FontAsset.HasCharacters");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static on the managed side, so the asset comes in as an ordinary argument in slot 1;
	/// asset:GetCharacters() in Lua also places it there. The result is pushed as a Lua string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCharacters(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TMPro.TMP_FontAsset arg0 = (TMPro.TMP_FontAsset)ToLua.CheckObject<TMPro.TMP_FontAsset>(L, 1);
			string o = TMPro.TMP_FontAsset.GetCharacters(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same calling pattern as GetCharacters, but the result is an int array pushed as a single
	/// value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCharactersArray(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TMPro.TMP_FontAsset arg0 = (TMPro.TMP_FontAsset)ToLua.CheckObject<TMPro.TMP_FontAsset>(L, 1);
			int[] o = TMPro.TMP_FontAsset.GetCharactersArray(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches on count and on the exact Lua types from slot 2 onward. Because the checks run in
	/// order, a three-argument call whose third slot is a boolean takes one of the two bool
	/// branches, and only a third slot that passes an out-marker check reaches the out-parameter
	/// branches.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryAddCharacters(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two arguments whose slot 2 passes the uint[] check; the flag is supplied as false.
			if (count == 2 && TypeChecker.CheckTypes<uint[]>(L, 2))
			{
				TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)ToLua.CheckObject<TMPro.TMP_FontAsset>(L, 1);
				// ToNumberArray converts the Lua value in slot 2 into a uint array; the earlier
				// CheckTypes call already confirmed that this slot is convertible.
				uint[] argA1 = ToLua.ToNumberArray<uint>(L, 2);
				bool o = obj.TryAddCharacters(argA1, false);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				// Two arguments with a string in slot 2; the string overload is called with false
				// for the flag.
				TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)ToLua.CheckObject<TMPro.TMP_FontAsset>(L, 1);
				string argA1 = ToLua.ToString(L, 2);
				bool o = obj.TryAddCharacters(argA1, false);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<uint[], bool>(L, 2))
			{
				TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)ToLua.CheckObject<TMPro.TMP_FontAsset>(L, 1);
				uint[] argA1 = ToLua.ToNumberArray<uint>(L, 2);
				// lua_toboolean is used without a check because CheckTypes has already confirmed
				// that slot 3 is a bool.
				bool argA2 = LuaDLL.lua_toboolean(L, 3);
				bool o = obj.TryAddCharacters(argA1, argA2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, bool>(L, 2))
			{
				TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)ToLua.CheckObject<TMPro.TMP_FontAsset>(L, 1);
				string argA1 = ToLua.ToString(L, 2);
				bool argA2 = LuaDLL.lua_toboolean(L, 3);
				bool o = obj.TryAddCharacters(argA1, argA2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<uint[], LuaOut<uint[]>>(L, 2))
			{
				// Three arguments whose slot 3 is an out marker for uint[]: the missing code
				// points come back as a second result and the flag is false.
				TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)ToLua.CheckObject<TMPro.TMP_FontAsset>(L, 1);
				uint[] argA1 = ToLua.ToNumberArray<uint>(L, 2);
				uint[] argA2;
				bool o = obj.TryAddCharacters(argA1, out argA2, false);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.Push(L, argA2);
				return 2;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, LuaOut<string>>(L, 2))
			{
				// String variant of the out form: the out string becomes the second return value.
				TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)ToLua.CheckObject<TMPro.TMP_FontAsset>(L, 1);
				string argA1 = ToLua.ToString(L, 2);
				string argA2;
				bool o = obj.TryAddCharacters(argA1, out argA2, false);
				LuaDLL.lua_pushboolean(L, o);
				LuaDLL.lua_pushstring(L, argA2);
				return 2;
			}
			else if (count == 4 && TypeChecker.CheckTypes<uint[], LuaOut<uint[]>, bool>(L, 2))
			{
				// Four arguments: slot 3 stands only for the out array and slot 4 carries the
				// flag, so the flag is read from index 4, not 3.
				TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)ToLua.CheckObject<TMPro.TMP_FontAsset>(L, 1);
				uint[] argA1 = ToLua.ToNumberArray<uint>(L, 2);
				uint[] argA2;
				bool argA4 = LuaDLL.lua_toboolean(L, 4);
				bool o = obj.TryAddCharacters(argA1, out argA2, argA4);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.Push(L, argA2);
				return 2;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string, LuaOut<string>, bool>(L, 2))
			{
				// String variant of the four-argument form, with the out string pushed after the
				// boolean.
				TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)ToLua.CheckObject<TMPro.TMP_FontAsset>(L, 1);
				string argA1 = ToLua.ToString(L, 2);
				string argA2;
				bool argA4 = LuaDLL.lua_toboolean(L, 4);
				bool o = obj.TryAddCharacters(argA1, out argA2, argA4);
				LuaDLL.lua_pushboolean(L, o);
				LuaDLL.lua_pushstring(L, argA2);
				return 2;
			}
			else
			{
				// Reached for any count other than 2, 3 or 4, or when the types in the slots from
				// 2 onward match none of the checked combinations.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: TMPro.TMP_FontAsset.TryAddCharacters");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One argument calls the parameterless overload; two arguments pass slot 2 as a required
	/// boolean. It returns nothing to Lua either way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearFontAssetData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)ToLua.CheckObject<TMPro.TMP_FontAsset>(L, 1);
				obj.ClearFontAssetData();
				return 0;
			}
			else if (count == 2)
			{
				TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)ToLua.CheckObject<TMPro.TMP_FontAsset>(L, 1);
				// Must be an actual boolean; luaL_checkboolean raises a Lua error for nil or
				// numbers.
				bool argA1 = LuaDLL.luaL_checkboolean(L, 2);
				obj.ClearFontAssetData(argA1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: TMPro.TMP_FontAsset.ClearFontAssetData");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs Lua's == on these objects through the __eq binding.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject yields null for nil, so comparing an asset with nil reaches the Unity
			// operator with a null operand. A slot holding something that is not a
			// UnityEngine.Object makes the cast throw, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both sides are typed as UnityEngine.Object, so this uses Unity's overloaded
			// equality, under which a destroyed asset compares equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// All getters follow the same pattern: self is in slot 1 and one value is pushed. If self is
	/// nil, o stays null, reading the property throws, and the catch reports it with the message
	/// naming the property.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_atlas(IntPtr L)
	{
		// Declared outside the try so the catch block can pass whatever was read from slot 1 to
		// the error reporter.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			UnityEngine.Texture2D ret = obj.atlas;
			// PushSealed pushes the texture under its exact type; a null texture reaches Lua as
			// nil.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atlas on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_normalStyle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			float ret = obj.normalStyle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalStyle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_normalSpacingOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			float ret = obj.normalSpacingOffset;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalSpacingOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_boldStyle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			float ret = obj.boldStyle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boldStyle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_boldSpacing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			float ret = obj.boldSpacing;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boldSpacing on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_italicStyle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			// The byte is widened to a Lua number, so a value of 7 reads back as 7.
			byte ret = obj.italicStyle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index italicStyle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tabSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			byte ret = obj.tabSize;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tabSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_version(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			string ret = obj.version;
			// Pushed as a plain Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index version on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sourceFontFile(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			UnityEngine.Font ret = obj.sourceFontFile;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sourceFontFile on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_atlasPopulationMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			TMPro.AtlasPopulationMode ret = obj.atlasPopulationMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atlasPopulationMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_faceInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			UnityEngine.TextCore.FaceInfo ret = obj.faceInfo;
			// FaceInfo is a struct, so the getter returns a copy: changing fields of the value in
			// Lua does not alter the asset unless the struct is assigned back through the faceInfo
			// setter.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index faceInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_glyphTable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			System.Collections.Generic.List<UnityEngine.TextCore.Glyph> ret = obj.glyphTable;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index glyphTable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_glyphLookupTable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			System.Collections.Generic.Dictionary<uint, UnityEngine.TextCore.Glyph> ret = obj.glyphLookupTable;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index glyphLookupTable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_characterTable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			System.Collections.Generic.List<TMPro.TMP_Character> ret = obj.characterTable;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index characterTable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_characterLookupTable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			System.Collections.Generic.Dictionary<uint, TMPro.TMP_Character> ret = obj.characterLookupTable;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index characterLookupTable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_atlasTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			UnityEngine.Texture2D ret = obj.atlasTexture;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atlasTexture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_atlasTextures(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			UnityEngine.Texture2D[] ret = obj.atlasTextures;
			// The whole texture array is pushed as one value, which is the counterpart of
			// set_atlasTextures.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atlasTextures on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_atlasTextureCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			int ret = obj.atlasTextureCount;
			// Integer properties use lua_pushinteger, so atlas sizes such as 1024 reach Lua as
			// integers rather than floats.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atlasTextureCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isMultiAtlasTexturesEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			bool ret = obj.isMultiAtlasTexturesEnabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMultiAtlasTexturesEnabled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_atlasWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			int ret = obj.atlasWidth;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atlasWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_atlasHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			int ret = obj.atlasHeight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atlasHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_atlasPadding(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			int ret = obj.atlasPadding;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atlasPadding on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_atlasRenderMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			UnityEngine.TextCore.LowLevel.GlyphRenderMode ret = obj.atlasRenderMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atlasRenderMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fontFeatureTable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			TMPro.TMP_FontFeatureTable ret = obj.fontFeatureTable;
			// PushObject pushes the feature table as a generic object reference rather than
			// through a sealed-type path.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fontFeatureTable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fallbackFontAssetTable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			System.Collections.Generic.List<TMPro.TMP_FontAsset> ret = obj.fallbackFontAssetTable;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fallbackFontAssetTable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_creationSettings(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			TMPro.FontAssetCreationSettings ret = obj.creationSettings;
			// Another struct, so the same rule as faceInfo applies: edits in Lua must be written
			// back through creationSettings to take effect.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index creationSettings on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fontWeightTable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			TMPro.TMP_FontWeightPair[] ret = obj.fontWeightTable;
			// The weight pairs are pushed as an array; this property is read-only from Lua.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fontWeightTable on a nil value");
		}
	}

	/// <summary>
	/// All setters read self from slot 1 and the new value from slot 2, assign it, and return 0
	/// because they push nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_atlas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			// CheckObject raises a Lua error if slot 2 is not a Texture2D, so a value of the wrong
			// type never reaches the property.
			UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
			obj.atlas = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atlas on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_normalStyle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			// The Lua number is narrowed to float, so very precise values lose digits; 0.1 is
			// stored as the nearest float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.normalStyle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalStyle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_normalSpacingOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.normalSpacingOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalSpacingOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_boldStyle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.boldStyle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boldStyle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_boldSpacing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.boldSpacing = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boldSpacing on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_italicStyle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			// The (byte) cast drops any fraction, so 4.9 stores 4.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.italicStyle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index italicStyle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tabSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			// Same byte narrowing as italicStyle, so a tab size of 10.5 is stored as 10.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.tabSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tabSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_atlasPopulationMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			// The enum value is checked against AtlasPopulationMode before it is cast and
			// assigned.
			TMPro.AtlasPopulationMode arg0 = (TMPro.AtlasPopulationMode)ToLua.CheckObject(L, 2, typeof(TMPro.AtlasPopulationMode));
			obj.atlasPopulationMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atlasPopulationMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_faceInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			// StackTraits checks slot 2 and converts it to the FaceInfo struct; the asset receives
			// a whole new value, not a change to individual fields.
			UnityEngine.TextCore.FaceInfo arg0 = StackTraits<UnityEngine.TextCore.FaceInfo>.Check(L, 2);
			obj.faceInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index faceInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_atlasTextures(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			// CheckObjectArray requires slot 2 to convert to a Texture2D array, and the resulting
			// array replaces the asset's array.
			UnityEngine.Texture2D[] arg0 = ToLua.CheckObjectArray<UnityEngine.Texture2D>(L, 2);
			obj.atlasTextures = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atlasTextures on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isMultiAtlasTexturesEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			// Must be a real boolean; luaL_checkboolean raises a Lua error for nil or numbers.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isMultiAtlasTexturesEnabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMultiAtlasTexturesEnabled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fallbackFontAssetTable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			// Only a List of TMP_FontAsset passes this check; a plain Lua table is not accepted,
			// so scripts must pass a list object such as one obtained from the getter.
			System.Collections.Generic.List<TMPro.TMP_FontAsset> arg0 = (System.Collections.Generic.List<TMPro.TMP_FontAsset>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<TMPro.TMP_FontAsset>));
			obj.fallbackFontAssetTable = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fallbackFontAssetTable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_creationSettings(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_FontAsset obj = (TMPro.TMP_FontAsset)o;
			// Like faceInfo, the struct is checked and assigned as a whole.
			TMPro.FontAssetCreationSettings arg0 = StackTraits<TMPro.FontAssetCreationSettings>.Check(L, 2);
			obj.creationSettings = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index creationSettings on a nil value");
		}
	}
}
