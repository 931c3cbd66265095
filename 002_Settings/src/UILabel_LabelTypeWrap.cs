/*
 * Exposes the UILabel.LabelType enum to Lua scripts through the ToLua binding layer. Register
 * opens an enum table named LabelType and adds each member as a variable with a getter and no
 * setter. It also adds an IntToEnum converter, closes the table and installs this wrapper's Push
 * and CheckType adapters in the generic TypeTraits and StackTraits tables. Each getter is a native
 * callback that leaves one value on the Lua stack and returns 1 to say so. Lua code can reach
 * these members only after Register has run on that LuaState.
 */
using System;
using LuaInterface;

public class UILabel_LabelTypeWrap
{
	public static void Register(LuaState L)
	{
		// BeginEnum and EndEnum bracket the registrations, and every RegVar and RegFunction
		// between them lands in the LabelType table, so a new member has to be added before
		// EndEnum.
		L.BeginEnum(typeof(UILabel.LabelType), "LabelType");
		// The getter delegate runs when Lua reads LabelType.None, and null is passed in the setter
		// slot, so no setter is registered for the member.
		L.RegVar("None", get_None, null);
		// Type1 through Type50 follow the same pattern, and nothing checks that a name string
		// matches its getter, so a mismatched pair would give Lua the wrong constant under that
		// name.
		L.RegVar("Type1", get_Type1, null);
		L.RegVar("Type2", get_Type2, null);
		L.RegVar("Type3", get_Type3, null);
		L.RegVar("Type4", get_Type4, null);
		L.RegVar("Type5", get_Type5, null);
		L.RegVar("Type6", get_Type6, null);
		L.RegVar("Type7", get_Type7, null);
		L.RegVar("Type8", get_Type8, null);
		L.RegVar("Type9", get_Type9, null);
		L.RegVar("Type10", get_Type10, null);
		L.RegVar("Type11", get_Type11, null);
		L.RegVar("Type12", get_Type12, null);
		L.RegVar("Type13", get_Type13, null);
		L.RegVar("Type14", get_Type14, null);
		L.RegVar("Type15", get_Type15, null);
		L.RegVar("Type16", get_Type16, null);
		L.RegVar("Type17", get_Type17, null);
		L.RegVar("Type18", get_Type18, null);
		L.RegVar("Type19", get_Type19, null);
		L.RegVar("Type20", get_Type20, null);
		L.RegVar("Type21", get_Type21, null);
		L.RegVar("Type22", get_Type22, null);
		L.RegVar("Type23", get_Type23, null);
		L.RegVar("Type24", get_Type24, null);
		L.RegVar("Type25", get_Type25, null);
		L.RegVar("Type26", get_Type26, null);
		L.RegVar("Type27", get_Type27, null);
		L.RegVar("Type28", get_Type28, null);
		L.RegVar("Type29", get_Type29, null);
		L.RegVar("Type30", get_Type30, null);
		L.RegVar("Type31", get_Type31, null);
		L.RegVar("Type32", get_Type32, null);
		L.RegVar("Type33", get_Type33, null);
		L.RegVar("Type34", get_Type34, null);
		L.RegVar("Type35", get_Type35, null);
		L.RegVar("Type36", get_Type36, null);
		L.RegVar("Type37", get_Type37, null);
		L.RegVar("Type38", get_Type38, null);
		L.RegVar("Type39", get_Type39, null);
		L.RegVar("Type40", get_Type40, null);
		L.RegVar("Type41", get_Type41, null);
		L.RegVar("Type42", get_Type42, null);
		L.RegVar("Type43", get_Type43, null);
		L.RegVar("Type44", get_Type44, null);
		L.RegVar("Type45", get_Type45, null);
		L.RegVar("Type46", get_Type46, null);
		L.RegVar("Type47", get_Type47, null);
		L.RegVar("Type48", get_Type48, null);
		L.RegVar("Type49", get_Type49, null);
		L.RegVar("Type50", get_Type50, null);
		// Registered inside the enum bracket, so Lua calls it as LabelType.IntToEnum(n) to turn a
		// plain number into a LabelType value.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These assignments come after the table is built and hook CheckType and Push into the
		// generic traits for LabelType, so generic ToLua code that checks or pushes a LabelType
		// goes through this wrapper.
		TypeTraits<UILabel.LabelType>.Check = CheckType;
		StackTraits<UILabel.LabelType>.Push = Push;
	}

	/// <summary>
	/// Adapter with the signature StackTraits expects for a push, and it forwards straight to
	/// ToLua.Push.
	/// </summary>
	static void Push(IntPtr L, UILabel.LabelType arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports whether the Lua value at stack index pos is acceptable as a LabelType by passing the
	/// enum's Type object to TypeChecker.CheckEnumType.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UILabel.LabelType), L, pos);
	}

	/// <summary>
	/// MonoPInvokeCallback marks this static method as a LuaCSFunction that native Lua code may
	/// call, which matters when code is compiled ahead of time, and every getter below carries the
	/// same attribute.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		// ToLua.Push puts the constant on top of the Lua stack, and the returned 1 tells Lua how
		// many results this call produced.
		ToLua.Push(L, UILabel.LabelType.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type1(IntPtr L)
	{
		// Each TypeN getter differs only in the constant it pushes, so renaming or reordering enum
		// members means updating these bodies and the RegVar lines together.
		ToLua.Push(L, UILabel.LabelType.Type1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type2(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type3(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type4(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type5(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type6(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type6);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type7(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type7);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type8(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type8);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type9(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type9);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type10(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type10);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type11(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type11);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type12(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type12);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type13(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type13);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type14(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type14);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type15(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type15);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type16(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type16);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type17(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type17);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type18(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type18);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type19(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type19);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type20(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type20);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type21(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type21);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type22(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type22);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type23(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type23);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type24(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type24);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type25(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type25);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type26(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type26);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type27(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type27);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type28(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type28);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type29(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type29);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type30(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type30);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type31(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type31);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type32(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type33(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type33);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type34(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type34);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type35(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type35);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type36(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type36);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type37(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type37);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type38(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type38);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type39(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type39);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type40(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type40);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type41(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type41);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type42(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type42);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type43(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type43);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type44(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type44);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type45(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type45);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type46(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type46);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type47(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type47);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type48(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type48);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type49(IntPtr L)
	{
		ToLua.Push(L, UILabel.LabelType.Type49);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type50(IntPtr L)
	{
		// Type50 is the last member registered here, and an enum member with no RegVar line and
		// getter in this file cannot be read by name from Lua.
		ToLua.Push(L, UILabel.LabelType.Type50);
		return 1;
	}

	/// <summary>
	/// Reads the number at stack index 1, converts it to a LabelType and pushes it back as the
	/// single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, which is 0 when the value is neither a number nor a
		// numeric string, and the int cast truncates toward zero, so 3.9 becomes 3 and -1.5
		// becomes -1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// C# enum casts do not check membership, so an integer that matches no declared member,
		// say 1000, still becomes a LabelType holding 1000 and is pushed as is.
		UILabel.LabelType o = (UILabel.LabelType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
