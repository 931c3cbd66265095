/// <summary>
/// Exposes CSound objects to Lua by registering a class table whose entries are static callbacks
/// that take the raw Lua state pointer. Register must run on a LuaState before Lua code can reach
/// any of these members. It opens the class with MonoBehaviour as base, binds each function or
/// setter under its Lua name, and closes the class. Each callback reads its arguments from the Lua
/// stack, forwards them to the matching CSound member, and returns how many values it pushed. Any
/// .NET exception inside a callback goes to toluaL_exception, so it surfaces to Lua instead of
/// crossing the native boundary.
/// </summary>
public class CSoundWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar call between BeginClass and EndClass targets the CSound
		// table, so new entries belong before EndClass.
		L.BeginClass(typeof(CSound), typeof(UnityEngine.MonoBehaviour), "CSound");
		L.RegFunction("Play", new LuaInterface.LuaCSFunction(Play));
		L.RegFunction("PlayClip", new LuaInterface.LuaCSFunction(PlayClip));
		L.RegFunction("Stop", new LuaInterface.LuaCSFunction(Stop));
		L.RegFunction("Pause", new LuaInterface.LuaCSFunction(Pause));
		L.RegFunction("SetMute", new LuaInterface.LuaCSFunction(SetMute));
		L.RegFunction("SetVolume", new LuaInterface.LuaCSFunction(SetVolume));
		L.RegFunction("SetStopCallBack", new LuaInterface.LuaCSFunction(SetStopCallBack));
		// Binding __eq makes Lua's == on two CSound userdata run op_Equality rather than compare
		// references.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// The getter slot is null, so volume, pitch and Mute can be assigned from Lua but not read
		// back.
		L.RegVar("volume", null, new LuaInterface.LuaCSFunction(set_volume));
		L.RegVar("pitch", null, new LuaInterface.LuaCSFunction(set_pitch));
		L.RegVar("Mute", null, new LuaInterface.LuaCSFunction(set_Mute));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method on ahead-of-time compiled platforms;
	/// every callback here carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Play(System.IntPtr L)
	{
		try
		{
			// The count includes self: sound:Play(name, flag) puts sound at 1, the string at 2 and
			// the boolean at 3, so any other arity throws before CSound is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			CSound obj = (CSound)LuaInterface.ToLua.CheckObject<CSound>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.Play(arg0, arg1);
			// Returning 0 tells Lua that no results were pushed.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayClip(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CSound obj = (CSound)LuaInterface.ToLua.CheckObject<CSound>(L, 1);
			// Throws unless slot 2 holds an AudioClip, so a wrong argument type fails here rather
			// than inside PlayClip.
			UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AudioClip));
			obj.PlayClip(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Stop(System.IntPtr L)
	{
		try
		{
			// Only self is expected; an extra argument fails the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			CSound obj = (CSound)LuaInterface.ToLua.CheckObject<CSound>(L, 1);
			obj.Stop();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Pause(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			CSound obj = (CSound)LuaInterface.ToLua.CheckObject<CSound>(L, 1);
			obj.Pause();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetMute(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CSound obj = (CSound)LuaInterface.ToLua.CheckObject<CSound>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetMute(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetVolume(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CSound obj = (CSound)LuaInterface.ToLua.CheckObject<CSound>(L, 1);
			// luaL_checknumber yields a double, and narrowing to float rounds it, so 0.1 arrives
			// as the nearest float.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetVolume(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetStopCallBack(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CSound obj = (CSound)LuaInterface.ToLua.CheckObject<CSound>(L, 1);
			// CheckDelegate wraps the Lua function at slot 2 as an Action<ICSound>, so CSound can
			// later call back into Lua with an ICSound argument.
			System.Action<ICSound> arg0 = LuaInterface.ToLua.CheckDelegate<System.Action<ICSound>>(L, 2);
			obj.SetStopCallBack(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so these casts throw InvalidCastException when either
			// side is not a UnityEngine.Object.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's == operator is used, so a destroyed object compares equal to null.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// One boolean was pushed, hence 1.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_volume(System.IntPtr L)
	{
		// o is declared outside try so the catch can pass it to toluaL_exception; it stays null
		// when slot 1 held nil.
		object o = null;

		try
		{
			// Setters skip CheckArgsCount: the assignment sound.volume = v supplies self at 1 and
			// the value at 2.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A nil self casts to null, so the assignment below throws and the catch reports the
			// nil-index message.
			CSound obj = (CSound)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.volume = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index volume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pitch(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CSound obj = (CSound)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Same flow as set_volume, with the double from slot 2 narrowed to float for pitch.
			obj.pitch = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pitch on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Mute(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CSound obj = (CSound)o;
			// luaL_checkboolean reads slot 2 as the new Mute value.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.Mute = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Mute on a nil value");
		}
	}
}
