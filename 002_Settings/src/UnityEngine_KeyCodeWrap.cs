/*
 * Exposes the UnityEngine.KeyCode enum to Lua as a table named KeyCode whose members are read-only
 * getters, one per key name, plus IntToEnum for turning a number back into a key. Register lists
 * every member between BeginEnum and EndEnum, then stores CheckType and Push in the generic
 * TypeTraits and StackTraits slots so typed checks and pushes of KeyCode elsewhere use them. Each
 * getter ignores its stack arguments, pushes one enum value through ToLua.Push and returns 1, the
 * count of values left for Lua. Adding a key means writing a getter and registering it here under
 * the same name.
 */
using System;
using LuaInterface;

public class UnityEngine_KeyCodeWrap
{
	public static void Register(LuaState L)
	{
		// Every RegVar passes null as setter, so Lua can read KeyCode.Space but cannot assign to
		// it.
		L.BeginEnum(typeof(UnityEngine.KeyCode), "KeyCode");
		L.RegVar("None", new LuaCSFunction(get_None), null);
		L.RegVar("Backspace", new LuaCSFunction(get_Backspace), null);
		L.RegVar("Tab", new LuaCSFunction(get_Tab), null);
		L.RegVar("Clear", new LuaCSFunction(get_Clear), null);
		L.RegVar("Return", new LuaCSFunction(get_Return), null);
		L.RegVar("Pause", new LuaCSFunction(get_Pause), null);
		L.RegVar("Escape", new LuaCSFunction(get_Escape), null);
		L.RegVar("Space", new LuaCSFunction(get_Space), null);
		L.RegVar("Exclaim", new LuaCSFunction(get_Exclaim), null);
		L.RegVar("DoubleQuote", new LuaCSFunction(get_DoubleQuote), null);
		L.RegVar("Hash", new LuaCSFunction(get_Hash), null);
		L.RegVar("Dollar", new LuaCSFunction(get_Dollar), null);
		L.RegVar("Ampersand", new LuaCSFunction(get_Ampersand), null);
		L.RegVar("Quote", new LuaCSFunction(get_Quote), null);
		L.RegVar("LeftParen", new LuaCSFunction(get_LeftParen), null);
		L.RegVar("RightParen", new LuaCSFunction(get_RightParen), null);
		L.RegVar("Asterisk", new LuaCSFunction(get_Asterisk), null);
		L.RegVar("Plus", new LuaCSFunction(get_Plus), null);
		L.RegVar("Comma", new LuaCSFunction(get_Comma), null);
		L.RegVar("Minus", new LuaCSFunction(get_Minus), null);
		L.RegVar("Period", new LuaCSFunction(get_Period), null);
		L.RegVar("Slash", new LuaCSFunction(get_Slash), null);
		L.RegVar("Alpha0", new LuaCSFunction(get_Alpha0), null);
		L.RegVar("Alpha1", new LuaCSFunction(get_Alpha1), null);
		L.RegVar("Alpha2", new LuaCSFunction(get_Alpha2), null);
		L.RegVar("Alpha3", new LuaCSFunction(get_Alpha3), null);
		L.RegVar("Alpha4", new LuaCSFunction(get_Alpha4), null);
		L.RegVar("Alpha5", new LuaCSFunction(get_Alpha5), null);
		L.RegVar("Alpha6", new LuaCSFunction(get_Alpha6), null);
		L.RegVar("Alpha7", new LuaCSFunction(get_Alpha7), null);
		L.RegVar("Alpha8", new LuaCSFunction(get_Alpha8), null);
		L.RegVar("Alpha9", new LuaCSFunction(get_Alpha9), null);
		L.RegVar("Colon", new LuaCSFunction(get_Colon), null);
		L.RegVar("Semicolon", new LuaCSFunction(get_Semicolon), null);
		L.RegVar("Less", new LuaCSFunction(get_Less), null);
		L.RegVar("Equals", new LuaCSFunction(get_Equals), null);
		L.RegVar("Greater", new LuaCSFunction(get_Greater), null);
		L.RegVar("Question", new LuaCSFunction(get_Question), null);
		L.RegVar("At", new LuaCSFunction(get_At), null);
		L.RegVar("LeftBracket", new LuaCSFunction(get_LeftBracket), null);
		L.RegVar("Backslash", new LuaCSFunction(get_Backslash), null);
		L.RegVar("RightBracket", new LuaCSFunction(get_RightBracket), null);
		L.RegVar("Caret", new LuaCSFunction(get_Caret), null);
		L.RegVar("Underscore", new LuaCSFunction(get_Underscore), null);
		L.RegVar("BackQuote", new LuaCSFunction(get_BackQuote), null);
		L.RegVar("A", new LuaCSFunction(get_A), null);
		L.RegVar("B", new LuaCSFunction(get_B), null);
		L.RegVar("C", new LuaCSFunction(get_C), null);
		L.RegVar("D", new LuaCSFunction(get_D), null);
		L.RegVar("E", new LuaCSFunction(get_E), null);
		L.RegVar("F", new LuaCSFunction(get_F), null);
		L.RegVar("G", new LuaCSFunction(get_G), null);
		L.RegVar("H", new LuaCSFunction(get_H), null);
		L.RegVar("I", new LuaCSFunction(get_I), null);
		L.RegVar("J", new LuaCSFunction(get_J), null);
		L.RegVar("K", new LuaCSFunction(get_K), null);
		L.RegVar("L", new LuaCSFunction(get_L), null);
		L.RegVar("M", new LuaCSFunction(get_M), null);
		L.RegVar("N", new LuaCSFunction(get_N), null);
		L.RegVar("O", new LuaCSFunction(get_O), null);
		L.RegVar("P", new LuaCSFunction(get_P), null);
		L.RegVar("Q", new LuaCSFunction(get_Q), null);
		L.RegVar("R", new LuaCSFunction(get_R), null);
		L.RegVar("S", new LuaCSFunction(get_S), null);
		L.RegVar("T", new LuaCSFunction(get_T), null);
		L.RegVar("U", new LuaCSFunction(get_U), null);
		L.RegVar("V", new LuaCSFunction(get_V), null);
		L.RegVar("W", new LuaCSFunction(get_W), null);
		L.RegVar("X", new LuaCSFunction(get_X), null);
		L.RegVar("Y", new LuaCSFunction(get_Y), null);
		L.RegVar("Z", new LuaCSFunction(get_Z), null);
		L.RegVar("Delete", new LuaCSFunction(get_Delete), null);
		L.RegVar("Keypad0", new LuaCSFunction(get_Keypad0), null);
		L.RegVar("Keypad1", new LuaCSFunction(get_Keypad1), null);
		L.RegVar("Keypad2", new LuaCSFunction(get_Keypad2), null);
		L.RegVar("Keypad3", new LuaCSFunction(get_Keypad3), null);
		L.RegVar("Keypad4", new LuaCSFunction(get_Keypad4), null);
		L.RegVar("Keypad5", new LuaCSFunction(get_Keypad5), null);
		L.RegVar("Keypad6", new LuaCSFunction(get_Keypad6), null);
		L.RegVar("Keypad7", new LuaCSFunction(get_Keypad7), null);
		L.RegVar("Keypad8", new LuaCSFunction(get_Keypad8), null);
		L.RegVar("Keypad9", new LuaCSFunction(get_Keypad9), null);
		L.RegVar("KeypadPeriod", new LuaCSFunction(get_KeypadPeriod), null);
		L.RegVar("KeypadDivide", new LuaCSFunction(get_KeypadDivide), null);
		L.RegVar("KeypadMultiply", new LuaCSFunction(get_KeypadMultiply), null);
		L.RegVar("KeypadMinus", new LuaCSFunction(get_KeypadMinus), null);
		L.RegVar("KeypadPlus", new LuaCSFunction(get_KeypadPlus), null);
		L.RegVar("KeypadEnter", new LuaCSFunction(get_KeypadEnter), null);
		L.RegVar("KeypadEquals", new LuaCSFunction(get_KeypadEquals), null);
		L.RegVar("UpArrow", new LuaCSFunction(get_UpArrow), null);
		L.RegVar("DownArrow", new LuaCSFunction(get_DownArrow), null);
		L.RegVar("RightArrow", new LuaCSFunction(get_RightArrow), null);
		L.RegVar("LeftArrow", new LuaCSFunction(get_LeftArrow), null);
		L.RegVar("Insert", new LuaCSFunction(get_Insert), null);
		L.RegVar("Home", new LuaCSFunction(get_Home), null);
		L.RegVar("End", new LuaCSFunction(get_End), null);
		L.RegVar("PageUp", new LuaCSFunction(get_PageUp), null);
		L.RegVar("PageDown", new LuaCSFunction(get_PageDown), null);
		L.RegVar("F1", new LuaCSFunction(get_F1), null);
		L.RegVar("F2", new LuaCSFunction(get_F2), null);
		L.RegVar("F3", new LuaCSFunction(get_F3), null);
		L.RegVar("F4", new LuaCSFunction(get_F4), null);
		L.RegVar("F5", new LuaCSFunction(get_F5), null);
		L.RegVar("F6", new LuaCSFunction(get_F6), null);
		L.RegVar("F7", new LuaCSFunction(get_F7), null);
		L.RegVar("F8", new LuaCSFunction(get_F8), null);
		L.RegVar("F9", new LuaCSFunction(get_F9), null);
		L.RegVar("F10", new LuaCSFunction(get_F10), null);
		L.RegVar("F11", new LuaCSFunction(get_F11), null);
		L.RegVar("F12", new LuaCSFunction(get_F12), null);
		L.RegVar("Numlock", new LuaCSFunction(get_Numlock), null);
		L.RegVar("CapsLock", new LuaCSFunction(get_CapsLock), null);
		L.RegVar("ScrollLock", new LuaCSFunction(get_ScrollLock), null);
		L.RegVar("RightShift", new LuaCSFunction(get_RightShift), null);
		L.RegVar("LeftShift", new LuaCSFunction(get_LeftShift), null);
		L.RegVar("RightControl", new LuaCSFunction(get_RightControl), null);
		L.RegVar("LeftControl", new LuaCSFunction(get_LeftControl), null);
		L.RegVar("RightAlt", new LuaCSFunction(get_RightAlt), null);
		L.RegVar("LeftAlt", new LuaCSFunction(get_LeftAlt), null);
		L.RegVar("RightCommand", new LuaCSFunction(get_RightCommand), null);
		// UnityEngine.KeyCode defines RightApple as an alias of RightCommand and LeftApple of
		// LeftCommand, so each pair gives equal values.
		L.RegVar("RightApple", new LuaCSFunction(get_RightApple), null);
		L.RegVar("LeftCommand", new LuaCSFunction(get_LeftCommand), null);
		L.RegVar("LeftApple", new LuaCSFunction(get_LeftApple), null);
		L.RegVar("LeftWindows", new LuaCSFunction(get_LeftWindows), null);
		L.RegVar("RightWindows", new LuaCSFunction(get_RightWindows), null);
		L.RegVar("AltGr", new LuaCSFunction(get_AltGr), null);
		L.RegVar("Help", new LuaCSFunction(get_Help), null);
		L.RegVar("Print", new LuaCSFunction(get_Print), null);
		L.RegVar("SysReq", new LuaCSFunction(get_SysReq), null);
		L.RegVar("Break", new LuaCSFunction(get_Break), null);
		L.RegVar("Menu", new LuaCSFunction(get_Menu), null);
		L.RegVar("Mouse0", new LuaCSFunction(get_Mouse0), null);
		L.RegVar("Mouse1", new LuaCSFunction(get_Mouse1), null);
		L.RegVar("Mouse2", new LuaCSFunction(get_Mouse2), null);
		L.RegVar("Mouse3", new LuaCSFunction(get_Mouse3), null);
		L.RegVar("Mouse4", new LuaCSFunction(get_Mouse4), null);
		L.RegVar("Mouse5", new LuaCSFunction(get_Mouse5), null);
		L.RegVar("Mouse6", new LuaCSFunction(get_Mouse6), null);
		// Registered as a function, not a field, since it takes an argument.
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// Installed after EndEnum; generic checks and pushes of KeyCode read these slots from then
		// on.
		TypeTraits<UnityEngine.KeyCode>.Check = CheckType;
		StackTraits<UnityEngine.KeyCode>.Push = Push;
	}

	/// <summary>
	/// Forwards the StackTraits delegate to the non-generic ToLua.Push, so generic pushes of
	/// KeyCode take the same route as the getters.
	/// </summary>
	static void Push(IntPtr L, UnityEngine.KeyCode arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Only tests whether the stack value at pos is acceptable as a KeyCode, through
	/// TypeChecker.CheckEnumType; it converts nothing.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.KeyCode), L, pos);
	}

	/// <summary>
	/// None is the enum's zero value, the same result IntToEnum gives for nil or a non-number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.None);
		return 1;
	}

	/// <summary>
	/// Backspace, Tab, Return, Escape and Space carry their ASCII control codes in
	/// UnityEngine.KeyCode.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Backspace(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Backspace);
		return 1;
	}

	/// <summary>
	/// Reading KeyCode.Tab in Lua runs this getter; no stack arguments are read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Tab(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Tab);
		return 1;
	}

	/// <summary>
	/// Clear getter; one value pushed, so it returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Clear(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Clear);
		return 1;
	}

	/// <summary>
	/// Return is the main Enter key; KeypadEnter is a separate value, so a check for either must
	/// test both.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Return(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Return);
		return 1;
	}

	/// <summary>
	/// Pause getter, pushing a single value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Pause(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Pause);
		return 1;
	}

	/// <summary>
	/// Escape getter, pushing a single value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Escape(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Escape);
		return 1;
	}

	/// <summary>
	/// Space getter; returns 1 for the one pushed value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Space(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Space);
		return 1;
	}

	/// <summary>
	/// Exclaim through Slash are punctuation keys, each with its own getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Exclaim(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Exclaim);
		return 1;
	}

	/// <summary>
	/// DoubleQuote getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DoubleQuote(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.DoubleQuote);
		return 1;
	}

	/// <summary>
	/// Hash getter; the Lua name matches the enum member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hash(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Hash);
		return 1;
	}

	/// <summary>
	/// Dollar getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Dollar(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Dollar);
		return 1;
	}

	/// <summary>
	/// Ampersand getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Ampersand(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Ampersand);
		return 1;
	}

	/// <summary>
	/// Quote is the single quote, distinct from DoubleQuote and BackQuote.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Quote(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Quote);
		return 1;
	}

	/// <summary>
	/// LeftParen getter; RightParen is a separate value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftParen(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftParen);
		return 1;
	}

	/// <summary>
	/// RightParen getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RightParen(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightParen);
		return 1;
	}

	/// <summary>
	/// Asterisk is the main-row key; KeypadMultiply is separate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Asterisk(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Asterisk);
		return 1;
	}

	/// <summary>
	/// Plus is a different value from KeypadPlus.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Plus(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Plus);
		return 1;
	}

	/// <summary>
	/// Comma getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Comma(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Comma);
		return 1;
	}

	/// <summary>
	/// Minus is a different value from KeypadMinus.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Minus(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Minus);
		return 1;
	}

	/// <summary>
	/// Period is a different value from KeypadPeriod.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Period(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Period);
		return 1;
	}

	/// <summary>
	/// Slash differs from both KeypadDivide and Backslash.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Slash(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Slash);
		return 1;
	}

	/// <summary>
	/// Alpha0 to Alpha9 are top-row digits, separate from Keypad0 to Keypad9.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alpha0(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha0);
		return 1;
	}

	/// <summary>
	/// Alpha1 getter, the top-row one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alpha1(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha1);
		return 1;
	}

	/// <summary>
	/// Alpha2 getter, the top-row two.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alpha2(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha2);
		return 1;
	}

	/// <summary>
	/// Alpha3 getter, the top-row three.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alpha3(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha3);
		return 1;
	}

	/// <summary>
	/// Alpha4 getter, the top-row four.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alpha4(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha4);
		return 1;
	}

	/// <summary>
	/// Alpha5 getter, the top-row five.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alpha5(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha5);
		return 1;
	}

	/// <summary>
	/// Alpha6 getter, the top-row six.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alpha6(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha6);
		return 1;
	}

	/// <summary>
	/// Alpha7 getter, the top-row seven.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alpha7(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha7);
		return 1;
	}

	/// <summary>
	/// Alpha8 getter, the top-row eight.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alpha8(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha8);
		return 1;
	}

	/// <summary>
	/// Alpha9 getter, the last top-row digit.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Alpha9(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha9);
		return 1;
	}

	/// <summary>
	/// Colon getter; Semicolon is a separate value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Colon(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Colon);
		return 1;
	}

	/// <summary>
	/// Semicolon getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Semicolon(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Semicolon);
		return 1;
	}

	/// <summary>
	/// Less getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Less(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Less);
		return 1;
	}

	/// <summary>
	/// Equals names the key, not a comparison; KeypadEquals is separate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Equals(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Equals);
		return 1;
	}

	/// <summary>
	/// Greater getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Greater(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Greater);
		return 1;
	}

	/// <summary>
	/// Question getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Question(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Question);
		return 1;
	}

	/// <summary>
	/// At getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_At(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.At);
		return 1;
	}

	/// <summary>
	/// LeftBracket getter; RightBracket is a separate value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftBracket(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftBracket);
		return 1;
	}

	/// <summary>
	/// Backslash getter; differs from Slash.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Backslash(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Backslash);
		return 1;
	}

	/// <summary>
	/// RightBracket getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RightBracket(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightBracket);
		return 1;
	}

	/// <summary>
	/// Caret getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Caret(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Caret);
		return 1;
	}

	/// <summary>
	/// Underscore getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Underscore(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Underscore);
		return 1;
	}

	/// <summary>
	/// BackQuote is the grave-accent key, distinct from Quote.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BackQuote(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.BackQuote);
		return 1;
	}

	/// <summary>
	/// A to Z use lowercase ASCII codes in UnityEngine.KeyCode, so A is 97 and IntToEnum(97)
	/// returns A.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.A);
		return 1;
	}

	/// <summary>
	/// B getter, a letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.B);
		return 1;
	}

	/// <summary>
	/// C getter, a letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_C(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.C);
		return 1;
	}

	/// <summary>
	/// D getter, a letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_D(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.D);
		return 1;
	}

	/// <summary>
	/// E getter, a letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_E(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.E);
		return 1;
	}

	/// <summary>
	/// F is a letter key, unrelated to F1 to F12.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F);
		return 1;
	}

	/// <summary>
	/// G getter, a letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_G(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.G);
		return 1;
	}

	/// <summary>
	/// H getter, a letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_H(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.H);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_I(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.I);
		return 1;
	}

	/// <summary>
	/// J getter, a letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_J(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.J);
		return 1;
	}

	/// <summary>
	/// K getter, a letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_K(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.K);
		return 1;
	}

	/// <summary>
	/// Pushes KeyCode.L; the parameter shares the name but is unrelated.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_L(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.L);
		return 1;
	}

	/// <summary>
	/// M getter, a letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_M(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.M);
		return 1;
	}

	/// <summary>
	/// N getter, a letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_N(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.N);
		return 1;
	}

	/// <summary>
	/// O getter, a letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_O(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.O);
		return 1;
	}

	/// <summary>
	/// P getter, a letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_P(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.P);
		return 1;
	}

	/// <summary>
	/// Q getter, a letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Q(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Q);
		return 1;
	}

	/// <summary>
	/// R getter, a letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.R);
		return 1;
	}

	/// <summary>
	/// S getter, a letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_S(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.S);
		return 1;
	}

	/// <summary>
	/// T getter, a letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_T(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.T);
		return 1;
	}

	/// <summary>
	/// U getter, a letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_U(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.U);
		return 1;
	}

	/// <summary>
	/// V getter, a letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_V(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.V);
		return 1;
	}

	/// <summary>
	/// W getter, a letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_W(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.W);
		return 1;
	}

	/// <summary>
	/// X getter, a letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_X(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.X);
		return 1;
	}

	/// <summary>
	/// Y getter, a letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Y(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Y);
		return 1;
	}

	/// <summary>
	/// Z getter, the last letter key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Z(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Z);
		return 1;
	}

	/// <summary>
	/// Delete is a separate value from Backspace.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Delete(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Delete);
		return 1;
	}

	/// <summary>
	/// Keypad0 to Keypad9 are numeric-keypad digits, separate from Alpha0 to Alpha9.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keypad0(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Keypad0);
		return 1;
	}

	/// <summary>
	/// Keypad1 getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keypad1(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Keypad1);
		return 1;
	}

	/// <summary>
	/// Keypad2 getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keypad2(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Keypad2);
		return 1;
	}

	/// <summary>
	/// Keypad3 getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keypad3(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Keypad3);
		return 1;
	}

	/// <summary>
	/// Keypad4 getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keypad4(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Keypad4);
		return 1;
	}

	/// <summary>
	/// Keypad5 getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keypad5(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Keypad5);
		return 1;
	}

	/// <summary>
	/// Keypad6 getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keypad6(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Keypad6);
		return 1;
	}

	/// <summary>
	/// Keypad7 getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keypad7(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Keypad7);
		return 1;
	}

	/// <summary>
	/// Keypad8 getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keypad8(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Keypad8);
		return 1;
	}

	/// <summary>
	/// Keypad9 getter, the last keypad digit.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keypad9(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Keypad9);
		return 1;
	}

	/// <summary>
	/// KeypadPeriod through KeypadEquals are keypad operators, each separate from its main-row
	/// twin.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeypadPeriod(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.KeypadPeriod);
		return 1;
	}

	/// <summary>
	/// KeypadDivide getter, separate from Slash.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeypadDivide(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.KeypadDivide);
		return 1;
	}

	/// <summary>
	/// KeypadMultiply getter, separate from Asterisk.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeypadMultiply(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.KeypadMultiply);
		return 1;
	}

	/// <summary>
	/// KeypadMinus getter, separate from Minus.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeypadMinus(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.KeypadMinus);
		return 1;
	}

	/// <summary>
	/// KeypadPlus getter, separate from Plus.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeypadPlus(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.KeypadPlus);
		return 1;
	}

	/// <summary>
	/// KeypadEnter getter, separate from Return.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeypadEnter(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.KeypadEnter);
		return 1;
	}

	/// <summary>
	/// KeypadEquals getter, separate from Equals.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeypadEquals(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.KeypadEquals);
		return 1;
	}

	/// <summary>
	/// UpArrow begins the four arrow-key getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UpArrow(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.UpArrow);
		return 1;
	}

	/// <summary>
	/// DownArrow getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DownArrow(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.DownArrow);
		return 1;
	}

	/// <summary>
	/// RightArrow getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RightArrow(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightArrow);
		return 1;
	}

	/// <summary>
	/// LeftArrow getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftArrow(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftArrow);
		return 1;
	}

	/// <summary>
	/// Insert begins the navigation-block getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Insert(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Insert);
		return 1;
	}

	/// <summary>
	/// Home getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Home(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Home);
		return 1;
	}

	/// <summary>
	/// End getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_End(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.End);
		return 1;
	}

	/// <summary>
	/// PageUp getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PageUp(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.PageUp);
		return 1;
	}

	/// <summary>
	/// PageDown getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PageDown(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.PageDown);
		return 1;
	}

	/// <summary>
	/// F1 to F12 each get their own getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F1(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F1);
		return 1;
	}

	/// <summary>
	/// F2 getter, a function key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F2(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F2);
		return 1;
	}

	/// <summary>
	/// F3 getter, a function key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F3(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F3);
		return 1;
	}

	/// <summary>
	/// F4 getter, a function key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F4(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F4);
		return 1;
	}

	/// <summary>
	/// F5 getter, a function key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F5(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F5);
		return 1;
	}

	/// <summary>
	/// F6 getter, a function key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F6(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F6);
		return 1;
	}

	/// <summary>
	/// F7 getter, a function key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F7(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F7);
		return 1;
	}

	/// <summary>
	/// F8 getter, a function key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F8(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F8);
		return 1;
	}

	/// <summary>
	/// F9 getter, a function key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F9(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F9);
		return 1;
	}

	/// <summary>
	/// F10 getter, a function key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F10(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F10);
		return 1;
	}

	/// <summary>
	/// F11 getter, a function key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F11(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F11);
		return 1;
	}

	/// <summary>
	/// F12 getter, the last function key here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_F12(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F12);
		return 1;
	}

	/// <summary>
	/// Numlock is spelled with a lowercase l in both the Lua name and the enum member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Numlock(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Numlock);
		return 1;
	}

	/// <summary>
	/// CapsLock getter, a lock key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CapsLock(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.CapsLock);
		return 1;
	}

	/// <summary>
	/// ScrollLock getter, a lock key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScrollLock(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.ScrollLock);
		return 1;
	}

	/// <summary>
	/// Left and right Shift are separate values, so a Lua check for either Shift must test both.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RightShift(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightShift);
		return 1;
	}

	/// <summary>
	/// LeftShift getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftShift(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftShift);
		return 1;
	}

	/// <summary>
	/// Left and right Control are separate values, tested individually.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RightControl(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightControl);
		return 1;
	}

	/// <summary>
	/// LeftControl getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftControl(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftControl);
		return 1;
	}

	/// <summary>
	/// Left and right Alt are separate; AltGr is a further value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RightAlt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightAlt);
		return 1;
	}

	/// <summary>
	/// LeftAlt getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftAlt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftAlt);
		return 1;
	}

	/// <summary>
	/// RightCommand shares its value with RightApple below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RightCommand(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightCommand);
		return 1;
	}

	/// <summary>
	/// RightApple pushes the same value as RightCommand.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RightApple(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightApple);
		return 1;
	}

	/// <summary>
	/// LeftCommand shares its value with LeftApple below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftCommand(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftCommand);
		return 1;
	}

	/// <summary>
	/// LeftApple pushes the same value as LeftCommand.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftApple(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftApple);
		return 1;
	}

	/// <summary>
	/// LeftWindows getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftWindows(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftWindows);
		return 1;
	}

	/// <summary>
	/// RightWindows getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RightWindows(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightWindows);
		return 1;
	}

	/// <summary>
	/// AltGr is distinct from both RightAlt and LeftAlt.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AltGr(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.AltGr);
		return 1;
	}

	/// <summary>
	/// Help getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Help(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Help);
		return 1;
	}

	/// <summary>
	/// Print getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Print(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Print);
		return 1;
	}

	/// <summary>
	/// SysReq getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysReq(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.SysReq);
		return 1;
	}

	/// <summary>
	/// Break getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Break(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Break);
		return 1;
	}

	/// <summary>
	/// Menu getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Menu(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Menu);
		return 1;
	}

	/// <summary>
	/// Mouse0 is the primary mouse button, Mouse1 the secondary and Mouse2 the middle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Mouse0(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Mouse0);
		return 1;
	}

	/// <summary>
	/// Mouse1 getter, the secondary button.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Mouse1(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Mouse1);
		return 1;
	}

	/// <summary>
	/// Mouse2 getter, the middle button.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Mouse2(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Mouse2);
		return 1;
	}

	/// <summary>
	/// Mouse3 to Mouse6 are further mouse buttons.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Mouse3(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Mouse3);
		return 1;
	}

	/// <summary>
	/// Mouse4 getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Mouse4(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Mouse4);
		return 1;
	}

	/// <summary>
	/// Mouse5 getter, pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Mouse5(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Mouse5);
		return 1;
	}

	/// <summary>
	/// Mouse6 getter, the last registered member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Mouse6(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Mouse6);
		return 1;
	}

	/// <summary>
	/// No argument or nil gives 0 through lua_tonumber, which is KeyCode.None; 97.6 truncates to
	/// 97, giving A, and unnamed ints still become KeyCode values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.KeyCode o = (UnityEngine.KeyCode)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
