/*
 * Exposes the SystemLanguage enum to Lua as a table named SystemLanguage. Register binds each
 * member name to a get_ method that pushes that member onto the Lua stack, adds IntToEnum for
 * converting a plain number, and closes the table. Every RegVar and RegFunction call sits between
 * BeginEnum and EndEnum. After closing, Register stores CheckType and Push in the TypeTraits and
 * StackTraits slots for SystemLanguage. Generic code that reaches those slots therefore checks and
 * pushes this enum through this class. No other state is kept here.
 */
using System;
using LuaInterface;

public class UnityEngine_SystemLanguageWrap
{
	public static void Register(LuaState L)
	{
		// Opens the enum table under the Lua name SystemLanguage; the registrations below attach
		// to it until EndEnum.
		L.BeginEnum(typeof(UnityEngine.SystemLanguage), "SystemLanguage");
		// Each entry passes a getter and null for the setter, so only reading is wired up; each
		// Lua key name matches the C# member its getter pushes.
		L.RegVar("Afrikaans", new LuaCSFunction(get_Afrikaans), null);
		L.RegVar("Arabic", new LuaCSFunction(get_Arabic), null);
		L.RegVar("Basque", new LuaCSFunction(get_Basque), null);
		L.RegVar("Belarusian", new LuaCSFunction(get_Belarusian), null);
		L.RegVar("Bulgarian", new LuaCSFunction(get_Bulgarian), null);
		L.RegVar("Catalan", new LuaCSFunction(get_Catalan), null);
		L.RegVar("Chinese", new LuaCSFunction(get_Chinese), null);
		L.RegVar("Czech", new LuaCSFunction(get_Czech), null);
		L.RegVar("Danish", new LuaCSFunction(get_Danish), null);
		L.RegVar("Dutch", new LuaCSFunction(get_Dutch), null);
		L.RegVar("English", new LuaCSFunction(get_English), null);
		L.RegVar("Estonian", new LuaCSFunction(get_Estonian), null);
		L.RegVar("Faroese", new LuaCSFunction(get_Faroese), null);
		L.RegVar("Finnish", new LuaCSFunction(get_Finnish), null);
		L.RegVar("French", new LuaCSFunction(get_French), null);
		L.RegVar("German", new LuaCSFunction(get_German), null);
		L.RegVar("Greek", new LuaCSFunction(get_Greek), null);
		L.RegVar("Hebrew", new LuaCSFunction(get_Hebrew), null);
		// Hugarian and Hungarian are registered as separate keys, each with its own getter pushing
		// the member of the same name.
		L.RegVar("Hugarian", new LuaCSFunction(get_Hugarian), null);
		L.RegVar("Hungarian", new LuaCSFunction(get_Hungarian), null);
		L.RegVar("Icelandic", new LuaCSFunction(get_Icelandic), null);
		L.RegVar("Indonesian", new LuaCSFunction(get_Indonesian), null);
		L.RegVar("Italian", new LuaCSFunction(get_Italian), null);
		L.RegVar("Japanese", new LuaCSFunction(get_Japanese), null);
		L.RegVar("Korean", new LuaCSFunction(get_Korean), null);
		L.RegVar("Latvian", new LuaCSFunction(get_Latvian), null);
		L.RegVar("Lithuanian", new LuaCSFunction(get_Lithuanian), null);
		L.RegVar("Norwegian", new LuaCSFunction(get_Norwegian), null);
		L.RegVar("Polish", new LuaCSFunction(get_Polish), null);
		L.RegVar("Portuguese", new LuaCSFunction(get_Portuguese), null);
		L.RegVar("Romanian", new LuaCSFunction(get_Romanian), null);
		L.RegVar("Russian", new LuaCSFunction(get_Russian), null);
		L.RegVar("SerboCroatian", new LuaCSFunction(get_SerboCroatian), null);
		L.RegVar("Slovak", new LuaCSFunction(get_Slovak), null);
		L.RegVar("Slovenian", new LuaCSFunction(get_Slovenian), null);
		L.RegVar("Spanish", new LuaCSFunction(get_Spanish), null);
		L.RegVar("Swedish", new LuaCSFunction(get_Swedish), null);
		L.RegVar("Thai", new LuaCSFunction(get_Thai), null);
		L.RegVar("Turkish", new LuaCSFunction(get_Turkish), null);
		L.RegVar("Ukrainian", new LuaCSFunction(get_Ukrainian), null);
		L.RegVar("Vietnamese", new LuaCSFunction(get_Vietnamese), null);
		// ChineseSimplified and ChineseTraditional are registered alongside the plain Chinese key,
		// each with a getter of its own.
		L.RegVar("ChineseSimplified", new LuaCSFunction(get_ChineseSimplified), null);
		L.RegVar("ChineseTraditional", new LuaCSFunction(get_ChineseTraditional), null);
		// Unknown is the last named entry; IntToEnum below is registered as a function rather than
		// as a variable.
		L.RegVar("Unknown", new LuaCSFunction(get_Unknown), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		// Closes the enum table; the traits assignments after it sit outside the Begin/End pair.
		L.EndEnum();
		// Stores CheckType as the checker for SystemLanguage; it asks TypeChecker.CheckEnumType
		// whether the value at a stack position is this enum.
		TypeTraits<UnityEngine.SystemLanguage>.Check = CheckType;
		// Stores Push as the pusher for SystemLanguage; it forwards to ToLua.Push.
		StackTraits<UnityEngine.SystemLanguage>.Push = Push;
	}

	/// <summary>
	/// Target of the StackTraits slot; it adds nothing beyond the ToLua.Push call, so its behavior
	/// comes entirely from that call.
	/// </summary>
	static void Push(IntPtr L, UnityEngine.SystemLanguage arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Target of the TypeTraits slot; pos is a Lua stack index, and the answer comes entirely from
	/// TypeChecker.CheckEnumType for typeof(SystemLanguage).
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.SystemLanguage), L, pos);
	}

	/// <summary>
	/// Runs when Lua reads SystemLanguage.Afrikaans. It pushes the member and returns 1, the count
	/// of results left on the Lua stack. The attribute marks the static method as a native
	/// callback. Every get_ method below has this same shape and differs only in the member it
	/// pushes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Afrikaans(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Afrikaans);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Arabic(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Arabic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Basque(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Basque);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Belarusian(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Belarusian);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Bulgarian(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Bulgarian);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Catalan(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Catalan);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Chinese(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Chinese);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Czech(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Czech);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Danish(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Danish);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Dutch(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Dutch);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_English(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.English);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Estonian(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Estonian);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Faroese(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Faroese);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Finnish(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Finnish);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_French(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.French);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_German(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.German);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Greek(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Greek);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hebrew(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Hebrew);
		return 1;
	}

	/// <summary>
	/// Getter behind the Hugarian key; it pushes SystemLanguage.Hugarian exactly as that member is
	/// written in the enum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hugarian(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Hugarian);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hungarian(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Hungarian);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Icelandic(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Icelandic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Indonesian(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Indonesian);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Italian(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Italian);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Japanese(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Japanese);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Korean(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Korean);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Latvian(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Latvian);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Lithuanian(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Lithuanian);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Norwegian(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Norwegian);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Polish(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Polish);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Portuguese(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Portuguese);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Romanian(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Romanian);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Russian(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Russian);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SerboCroatian(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.SerboCroatian);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Slovak(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Slovak);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Slovenian(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Slovenian);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Spanish(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Spanish);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Swedish(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Swedish);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Thai(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Thai);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Turkish(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Turkish);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Ukrainian(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Ukrainian);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Vietnamese(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Vietnamese);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChineseSimplified(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.ChineseSimplified);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChineseTraditional(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.ChineseTraditional);
		return 1;
	}

	/// <summary>
	/// Getter for the Unknown key, the last of the registered members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Unknown(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SystemLanguage.Unknown);
		return 1;
	}

	/// <summary>
	/// Lets Lua turn a raw number into a SystemLanguage value; it reads one argument and returns
	/// one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Reads stack slot 1 as a double and casts it to int, which truncates toward zero: 3.9
		// becomes 3 and -1.5 becomes -1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The enum cast performs no range check, so a number matching no named member still yields
		// a SystemLanguage value holding that raw number.
		UnityEngine.SystemLanguage o = (UnityEngine.SystemLanguage)arg0;
		// The result goes out through the same ToLua.Push call the getters use, so Lua sees it
		// like any named member.
		ToLua.Push(L, o);
		return 1;
	}
}
