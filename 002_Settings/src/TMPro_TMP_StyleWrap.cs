/*
 * Registers TMP_Style with Lua as a plain System.Object type without members.
 */
using System;
using LuaInterface;

public class TMPro_TMP_StyleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TMPro.TMP_Style), typeof(System.Object), "TMP_Style");
		L.EndClass();
	}
}
