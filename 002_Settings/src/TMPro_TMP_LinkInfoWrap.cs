/*
 * Registers TMP_LinkInfo with Lua with no base and no members.
 */
using System;
using LuaInterface;

public class TMPro_TMP_LinkInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TMPro.TMP_LinkInfo), null, "TMP_LinkInfo");
		L.EndClass();
	}
}
