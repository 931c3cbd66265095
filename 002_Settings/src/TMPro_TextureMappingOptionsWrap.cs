/*
 * Exposes the TMPro.TextureMappingOptions enum to Lua: Register builds a table with four read-only
 * values and an IntToEnum converter, then installs check and push hooks for generic marshaling of
 * this enum.
 */
using System;
using LuaInterface;

public class TMPro_TextureMappingOptionsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(TMPro.TextureMappingOptions), "TextureMappingOptions");
		// Passing null as the setter makes each value read-only from Lua.
		L.RegVar("Character", get_Character, null);
		L.RegVar("Line", get_Line, null);
		L.RegVar("Paragraph", get_Paragraph, null);
		L.RegVar("MatchAspect", get_MatchAspect, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks let generic TypeTraits and StackTraits calls check and push this enum
		// without reflection.
		TypeTraits<TMPro.TextureMappingOptions>.Check = CheckType;
		StackTraits<TMPro.TextureMappingOptions>.Push = Push;
	}

	static void Push(IntPtr L, TMPro.TextureMappingOptions arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(TMPro.TextureMappingOptions), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Character(IntPtr L)
	{
		ToLua.Push(L, TMPro.TextureMappingOptions.Character);
		// Returns 1, the number of values pushed onto the Lua stack.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Line(IntPtr L)
	{
		ToLua.Push(L, TMPro.TextureMappingOptions.Line);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Paragraph(IntPtr L)
	{
		ToLua.Push(L, TMPro.TextureMappingOptions.Paragraph);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MatchAspect(IntPtr L)
	{
		ToLua.Push(L, TMPro.TextureMappingOptions.MatchAspect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Takes the number at stack slot 1 and truncates it to int, so 2.9 becomes 2. The cast
		// does not compare against the members, so any integer yields a value.
		TMPro.TextureMappingOptions o = (TMPro.TextureMappingOptions)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, o);
		return 1;
	}
}
