/*
 * Registers TMP_TextInfo with Lua as a plain System.Object type without members.
 */
using System;
using LuaInterface;

public class TMPro_TMP_TextInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TMPro.TMP_TextInfo), typeof(System.Object), "TMP_TextInfo");
		L.EndClass();
	}
}
