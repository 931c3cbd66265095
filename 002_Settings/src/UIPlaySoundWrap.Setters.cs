/*
 * Supplies two Lua setters for UIPlaySound: trigger takes a value checked against
 * UIPlaySound.Trigger, and soundType takes any Lua number truncated to int.
 */
using System;
using LuaInterface;

/// <summary>
/// The setters that UIPlaySoundWrap.Register names.
/// </summary>
public partial class UIPlaySoundWrap
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_trigger(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIPlaySound obj = (UIPlaySound)o;
			UIPlaySound.Trigger arg0 = (UIPlaySound.Trigger)ToLua.CheckObject(L, 2, typeof(UIPlaySound.Trigger));
			obj.trigger = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index trigger on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soundType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIPlaySound obj = (UIPlaySound)o;
			// The cast truncates toward zero, so 2.8 stores 2 and -1.5 stores -1, while a
			// non-number raises a Lua error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.soundType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soundType on a nil value");
		}
	}
}
