/*
 * Exposes TextMesh Pro's static TMP_TextUtilities helpers to Lua as a static library of the same
 * name. Register binds each Lua name to a private callback. Each callback reads its arguments from
 * the Lua stack by 1-based position, forwards them to the matching TMP_TextUtilities method,
 * pushes the results back, and returns the count of values it pushed. Wrong argument counts raise
 * Lua errors, and every callback catches managed exceptions and converts them into Lua errors. No
 * state is kept between calls.
 */
using System;
using LuaInterface;
using TMPro;
using UnityEngine;

public class TMPro_TMP_TextUtilitiesWrap
{
	/// <summary>
	/// Every Lua name matches the C# method it forwards to, so scripts call
	/// TMP_TextUtilities.FindNearestLine and the like exactly as in C#.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginStaticLibs opens the library table and EndStaticLibs closes it, so every
		// RegFunction call for this library must stay between the two.
		L.BeginStaticLibs("TMP_TextUtilities");
		L.RegFunction("GetCursorIndexFromPosition", GetCursorIndexFromPosition);
		L.RegFunction("FindNearestLine", FindNearestLine);
		L.RegFunction("FindNearestCharacterOnLine", FindNearestCharacterOnLine);
		L.RegFunction("IsIntersectingRectTransform", IsIntersectingRectTransform);
		L.RegFunction("FindIntersectingCharacter", FindIntersectingCharacter);
		L.RegFunction("FindNearestCharacter", FindNearestCharacter);
		L.RegFunction("FindIntersectingWord", FindIntersectingWord);
		L.RegFunction("FindNearestWord", FindNearestWord);
		L.RegFunction("FindIntersectingLine", FindIntersectingLine);
		L.RegFunction("FindIntersectingLink", FindIntersectingLink);
		L.RegFunction("FindNearestLink", FindNearestLink);
		L.RegFunction("ScreenPointToWorldPointInRectangle", ScreenPointToWorldPointInRectangle);
		L.RegFunction("DistanceToLine", DistanceToLine);
		L.RegFunction("ToLowerFast", ToLowerFast);
		L.RegFunction("ToUpperFast", ToUpperFast);
		L.RegFunction("GetHashCode", GetHashCode);
		L.RegFunction("GetSimpleHashCode", GetSimpleHashCode);
		L.RegFunction("GetSimpleHashCodeLowercase", GetSimpleHashCodeLowercase);
		L.RegFunction("HexToInt", HexToInt);
		L.RegFunction("StringHexToInt", StringHexToInt);
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute lets the native Lua runtime call this static method on ahead-of-time compiled
	/// platforms. Every callback in this class carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCursorIndexFromPosition(IntPtr L)
	{
		try
		{
			// The argument count picks the overload. With 3 arguments, one index is returned. With
			// 4, the out overload runs and two values are returned: the index and the caret
			// position. The fourth Lua argument is never read, so its presence alone selects the
			// overload. For example, (text, pos, cam, nil) yields two results.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				TMP_Text textComponent = (TMP_Text)ToLua.CheckObject<TMP_Text>(L, 1);
				Vector3 screenPosition = ToLua.ToVector3(L, 2);
				Camera cam = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
				int cursorIndexFromPosition = TMP_TextUtilities.GetCursorIndexFromPosition(textComponent, screenPosition, cam);
				LuaDLL.lua_pushinteger(L, cursorIndexFromPosition);
				return 1;
			}
			if (num == 4)
			{
				TMP_Text textComponent2 = (TMP_Text)ToLua.CheckObject<TMP_Text>(L, 1);
				Vector3 screenPosition2 = ToLua.ToVector3(L, 2);
				Camera cam2 = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
				// The caret position is filled by the out parameter and pushed as the second
				// return value.
				TMPro.CaretPosition cursorPosition;
				int cursorIndexFromPosition2 = TMP_TextUtilities.GetCursorIndexFromPosition(textComponent2, screenPosition2, cam2, out cursorPosition);
				LuaDLL.lua_pushinteger(L, cursorIndexFromPosition2);
				ToLua.Push(L, cursorPosition);
				return 2;
			}
			// Any other argument count, such as 2 or 5, reaches this line and raises a Lua error
			// naming the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: TMPro.TMP_TextUtilities.GetCursorIndexFromPosition");
		}
		catch (Exception e)
		{
			// The managed exception becomes a Lua error here. The return value goes straight back
			// to the runtime, so no exception crosses into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindNearestLine(IntPtr L)
	{
		try
		{
			// Raises a Lua error unless exactly three values are on the stack. Every later read
			// assumes these positions.
			ToLua.CheckArgsCount(L, 3);
			TMP_Text textComponent = (TMP_Text)ToLua.CheckObject<TMP_Text>(L, 1);
			Vector3 position = ToLua.ToVector3(L, 2);
			Camera camera = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
			int num = TMP_TextUtilities.FindNearestLine(textComponent, position, camera);
			LuaDLL.lua_pushinteger(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindNearestCharacterOnLine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			TMP_Text textComponent = (TMP_Text)ToLua.CheckObject<TMP_Text>(L, 1);
			Vector3 position = ToLua.ToVector3(L, 2);
			int line = (int)LuaDLL.luaL_checknumber(L, 3);
			Camera camera = (Camera)ToLua.CheckObject(L, 4, typeof(Camera));
			// The fifth argument must be a Lua boolean. luaL_checkboolean raises a Lua error for
			// other types.
			bool visibleOnly = LuaDLL.luaL_checkboolean(L, 5);
			int num = TMP_TextUtilities.FindNearestCharacterOnLine(textComponent, position, line, camera, visibleOnly);
			LuaDLL.lua_pushinteger(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsIntersectingRectTransform(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// The first argument is checked as a RectTransform, not as a text component, so any UI
			// rect can be tested.
			RectTransform rectTransform = (RectTransform)ToLua.CheckObject(L, 1, typeof(RectTransform));
			Vector3 position = ToLua.ToVector3(L, 2);
			Camera camera = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
			bool b = TMP_TextUtilities.IsIntersectingRectTransform(rectTransform, position, camera);
			// The result reaches Lua as a boolean, not as an index.
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindIntersectingCharacter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			TMP_Text textComponent = (TMP_Text)ToLua.CheckObject<TMP_Text>(L, 1);
			Vector3 position = ToLua.ToVector3(L, 2);
			Camera camera = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
			// The fourth argument restricts the search to visible characters when true.
			bool visibleOnly = LuaDLL.luaL_checkboolean(L, 4);
			int num = TMP_TextUtilities.FindIntersectingCharacter(textComponent, position, camera, visibleOnly);
			LuaDLL.lua_pushinteger(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindNearestCharacter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			TMP_Text textComponent = (TMP_Text)ToLua.CheckObject<TMP_Text>(L, 1);
			Vector3 position = ToLua.ToVector3(L, 2);
			Camera camera = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
			// Same argument layout as FindIntersectingCharacter, which lets Lua callers swap the
			// two without reordering arguments.
			bool visibleOnly = LuaDLL.luaL_checkboolean(L, 4);
			int num = TMP_TextUtilities.FindNearestCharacter(textComponent, position, camera, visibleOnly);
			LuaDLL.lua_pushinteger(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindIntersectingWord(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			TMP_Text textComponent = (TMP_Text)ToLua.CheckObject<TMP_Text>(L, 1);
			Vector3 position = ToLua.ToVector3(L, 2);
			Camera camera = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
			int intersectingWord = TMP_TextUtilities.FindIntersectingWord(textComponent, position, camera);
			LuaDLL.lua_pushinteger(L, intersectingWord);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindNearestWord(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			TMP_Text textComponent = (TMP_Text)ToLua.CheckObject<TMP_Text>(L, 1);
			Vector3 position = ToLua.ToVector3(L, 2);
			Camera camera = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
			int num = TMP_TextUtilities.FindNearestWord(textComponent, position, camera);
			LuaDLL.lua_pushinteger(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindIntersectingLine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			TMP_Text textComponent = (TMP_Text)ToLua.CheckObject<TMP_Text>(L, 1);
			Vector3 position = ToLua.ToVector3(L, 2);
			Camera camera = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
			int value = TMP_TextUtilities.FindIntersectingLine(textComponent, position, camera);
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindIntersectingLink(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			TMP_Text textComponent = (TMP_Text)ToLua.CheckObject<TMP_Text>(L, 1);
			Vector3 position = ToLua.ToVector3(L, 2);
			Camera camera = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
			int value = TMP_TextUtilities.FindIntersectingLink(textComponent, position, camera);
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindNearestLink(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			TMP_Text textComponent = (TMP_Text)ToLua.CheckObject<TMP_Text>(L, 1);
			Vector3 position = ToLua.ToVector3(L, 2);
			Camera camera = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
			int value = TMP_TextUtilities.FindNearestLink(textComponent, position, camera);
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ScreenPointToWorldPointInRectangle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			// Accepts any Transform here. The other lookups in this library take a TMP_Text or a
			// RectTransform.
			Transform transform = (Transform)ToLua.CheckObject<Transform>(L, 1);
			// The screen point is read as a Vector2. The other positional helpers here read a
			// Vector3.
			Vector2 screenPoint = ToLua.ToVector2(L, 2);
			Camera cam = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
			Vector3 worldPoint;
			// The world point comes from the out parameter and is pushed after the boolean even
			// when the boolean is false, so Lua always receives two values.
			bool b = TMP_TextUtilities.ScreenPointToWorldPointInRectangle(transform, screenPoint, cam, out worldPoint);
			LuaDLL.lua_pushboolean(L, b);
			ToLua.Push(L, worldPoint);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DistanceToLine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// Argument order matters: the line's start point, then its end point, then the point
			// being measured.
			Vector3 lineStart = ToLua.ToVector3(L, 1);
			Vector3 lineEnd = ToLua.ToVector3(L, 2);
			Vector3 point = ToLua.ToVector3(L, 3);
			float num = TMP_TextUtilities.DistanceToLine(lineStart, lineEnd, point);
			// The float distance is pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToLowerFast(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The character arrives as a numeric code. The double is cast to ushort and then to
			// char, so 65 becomes 'A'. Lua callers pass a code such as string.byte("A").
			char value = (char)(ushort)LuaDLL.luaL_checknumber(L, 1);
			char lowerFast = TMP_TextUtilities.ToLowerFast(value);
			// The converted character goes back to Lua as its numeric code, not as a one-character
			// string.
			LuaDLL.lua_pushnumber(L, lowerFast);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToUpperFast(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			char value = (char)(ushort)LuaDLL.luaL_checknumber(L, 1);
			char upperFast = TMP_TextUtilities.ToUpperFast(value);
			LuaDLL.lua_pushnumber(L, upperFast);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHashCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckString raises a Lua error if the argument is not a string or a number
			// convertible to one.
			string value = ToLua.CheckString(L, 1);
			int hashCode = TMP_TextUtilities.GetHashCode(value);
			LuaDLL.lua_pushinteger(L, hashCode);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSimpleHashCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string value = ToLua.CheckString(L, 1);
			// The int hash is pushed as an integer and can therefore be negative in Lua.
			int simpleHashCode = TMP_TextUtilities.GetSimpleHashCode(value);
			LuaDLL.lua_pushinteger(L, simpleHashCode);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSimpleHashCodeLowercase(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string value = ToLua.CheckString(L, 1);
			// The uint result is pushed with lua_pushnumber as a double, which holds every uint
			// exactly. Hashes above 2147483647 therefore arrive in Lua as positive numbers.
			uint simpleHashCodeLowercase = TMP_TextUtilities.GetSimpleHashCodeLowercase(value);
			LuaDLL.lua_pushnumber(L, simpleHashCodeLowercase);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HexToInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// As with the case converters, the hex digit is passed as a character code. For
			// example, string.byte("F") gives 70.
			char hex = (char)(ushort)LuaDLL.luaL_checknumber(L, 1);
			int value = TMP_TextUtilities.HexToInt(hex);
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StringHexToInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Takes the whole hex string and returns one int, unlike HexToInt, which reads a
			// single character code.
			string s = ToLua.CheckString(L, 1);
			int value = TMP_TextUtilities.StringHexToInt(s);
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
