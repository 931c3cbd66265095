/*
 * Exposes Spine.Slot to Lua scripts through the ToLua binding layer. Register tells the Lua state
 * which static callbacks stand for the Slot class, its constructor, its two methods and its
 * properties. Each callback reads its arguments from the Lua stack, calls the matching Slot member
 * and pushes any result back. It returns how many values it pushed, which is the Lua C function
 * convention. Every callback catches .NET exceptions and hands them to LuaDLL.toluaL_exception, so
 * errors are returned to Lua as a value rather than thrown across the native boundary.
 */
using System;
using LuaInterface;

public class Spine_SlotWrap
{
	/// <summary>
	/// All registrations must sit between BeginClass and EndClass. Lua-side names come from the
	/// string arguments, and the C# method names are only the callbacks behind them.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Slot is registered with System.Object as its base type and is exposed under the Lua name
		// "Slot".
		L.BeginClass(typeof(Spine.Slot), typeof(System.Object), "Slot");
		L.RegFunction("SetToSetupPose", new LuaCSFunction(SetToSetupPose));
		L.RegFunction("ToString", new LuaCSFunction(ToString));
		L.RegFunction("New", new LuaCSFunction(_CreateSpine_Slot));
		// The __tostring metamethod goes to the generic ToLua helper, so tostring(slot) in Lua
		// does not pass through the ToString callback below, which is reached only as
		// slot:ToString().
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Passing null as the setter makes Data, Bone and Skeleton read-only from Lua. The later
		// entries register both a getter and a setter.
		L.RegVar("Data", new LuaCSFunction(get_Data), null);
		L.RegVar("Bone", new LuaCSFunction(get_Bone), null);
		L.RegVar("Skeleton", new LuaCSFunction(get_Skeleton), null);
		// R, G, B and A and the second-colour channels R2, G2 and B2 are plain floats. The setters
		// copy Lua numbers in without any range check.
		L.RegVar("R", new LuaCSFunction(get_R), new LuaCSFunction(set_R));
		L.RegVar("G", new LuaCSFunction(get_G), new LuaCSFunction(set_G));
		L.RegVar("B", new LuaCSFunction(get_B), new LuaCSFunction(set_B));
		L.RegVar("A", new LuaCSFunction(get_A), new LuaCSFunction(set_A));
		L.RegVar("R2", new LuaCSFunction(get_R2), new LuaCSFunction(set_R2));
		L.RegVar("G2", new LuaCSFunction(get_G2), new LuaCSFunction(set_G2));
		L.RegVar("B2", new LuaCSFunction(get_B2), new LuaCSFunction(set_B2));
		L.RegVar("HasSecondColor", new LuaCSFunction(get_HasSecondColor), new LuaCSFunction(set_HasSecondColor));
		L.RegVar("Attachment", new LuaCSFunction(get_Attachment), new LuaCSFunction(set_Attachment));
		L.RegVar("AttachmentTime", new LuaCSFunction(get_AttachmentTime), new LuaCSFunction(set_AttachmentTime));
		L.RegVar("AttachmentVertices", new LuaCSFunction(get_AttachmentVertices), new LuaCSFunction(set_AttachmentVertices));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks each static method as a native callback, which AOT-compiled runtimes
	/// need before a managed method can be handed to Lua as a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSpine_Slot(IntPtr L)
	{
		try
		{
			// The argument count picks the overload. Both constructors take two arguments, so the
			// type check does the real selection.
			int count = LuaDLL.lua_gettop(L);

			// Slot.New(slotData, bone) matches this branch. Checking starts at stack index 1 and
			// covers both arguments.
			if (count == 2 && TypeChecker.CheckTypes<Spine.SlotData, Spine.Bone>(L, 1))
			{
				Spine.SlotData arg0 = (Spine.SlotData)ToLua.ToObject(L, 1);
				Spine.Bone arg1 = (Spine.Bone)ToLua.ToObject(L, 2);
				Spine.Slot obj = new Spine.Slot(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<Spine.Slot, Spine.Bone>(L, 1))
			{
				// Slot.New(existingSlot, bone) reaches this branch. The arguments are already
				// type-checked, so the unchecked ToObject casts cannot fail on type.
				Spine.Slot arg0 = (Spine.Slot)ToLua.ToObject(L, 1);
				Spine.Bone arg1 = (Spine.Bone)ToLua.ToObject(L, 2);
				Spine.Slot obj = new Spine.Slot(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			// Any other count or type combination, such as a single argument or (bone, slotData),
			// ends here with a Lua error naming the constructor.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.Slot.New");
		}
		catch (Exception e)
		{
			// The .NET exception is turned into a Lua error, which keeps it from unwinding through
			// native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetToSetupPose(IntPtr L)
	{
		try
		{
			// Exactly one argument is required, the receiver that Lua passes when the method is
			// called as slot:SetToSetupPose(). A call with extra arguments is rejected.
			ToLua.CheckArgsCount(L, 1);
			// Unlike the property callbacks, methods use CheckObject, which verifies that argument
			// 1 is a Slot before the cast.
			Spine.Slot obj = (Spine.Slot)ToLua.CheckObject<Spine.Slot>(L, 1);
			obj.SetToSetupPose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Spine.Slot obj = (Spine.Slot)ToLua.CheckObject<Spine.Slot>(L, 1);
			string o = obj.ToString();
			// The .NET string is pushed as a Lua string, giving one return value.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Data(IntPtr L)
	{
		// o is declared before the try block so the catch can pass whatever was read to the
		// exception helper. If ToObject itself throws, o is still null there.
		object o = null;

		try
		{
			// Property callbacks read the receiver without a type check. A non-Slot value fails at
			// the cast with InvalidCastException, and a nil receiver fails with
			// NullReferenceException on member access; both are caught below.
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			Spine.SlotData ret = obj.Data;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The receiver and a nil-index message are passed along with the exception, so the
			// helper has both when it builds the Lua error.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Data on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Bone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			Spine.Bone ret = obj.Bone;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Bone on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Skeleton(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			Spine.Skeleton ret = obj.Skeleton;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Skeleton on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float ret = obj.R;
			// The float is widened to a Lua number (double). For example, 0.5f reads back as
			// exactly 0.5, but 0.1f reads back as about 0.100000001.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_G(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float ret = obj.G;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index G on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float ret = obj.B;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index B on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float ret = obj.A;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index A on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float ret = obj.R2;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_G2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float ret = obj.G2;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index G2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float ret = obj.B2;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index B2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasSecondColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			bool ret = obj.HasSecondColor;
			// A bool property is pushed as a Lua boolean, not as a number.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HasSecondColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Attachment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			Spine.Attachment ret = obj.Attachment;
			// The attachment is pushed as a userdata object, so Lua sees the concrete Attachment
			// subtype that PushObject produces.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Attachment on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttachmentTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float ret = obj.AttachmentTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttachmentTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttachmentVertices(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			// The vertex list is pushed as an object, so Lua receives an ExposedList handle rather
			// than a Lua table of numbers.
			Spine.ExposedList<float> ret = obj.AttachmentVertices;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttachmentVertices on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_R(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			// luaL_checknumber raises a Lua error if argument 2 is not a number. The double is
			// then narrowed to float, so 0.1 is stored as roughly 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.R = arg0;
			// Setters return 0 because they push nothing onto the Lua stack.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_G(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.G = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index G on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_B(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.B = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index B on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_A(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.A = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index A on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_R2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.R2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_G2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.G2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index G2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_B2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.B2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index B2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HasSecondColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			// The value must be a Lua boolean. The check rejects other types instead of applying
			// Lua truthiness.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.HasSecondColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HasSecondColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Attachment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			// The new value is type-checked as an Attachment, while the receiver in argument 1 is
			// still read unchecked.
			Spine.Attachment arg0 = (Spine.Attachment)ToLua.CheckObject<Spine.Attachment>(L, 2);
			obj.Attachment = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Attachment on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AttachmentTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.AttachmentTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttachmentTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AttachmentVertices(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			// The replacement vertex list must be an ExposedList<float> object; a plain Lua table
			// does not pass this check.
			Spine.ExposedList<float> arg0 = (Spine.ExposedList<float>)ToLua.CheckObject<Spine.ExposedList<float>>(L, 2);
			obj.AttachmentVertices = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttachmentVertices on a nil value");
		}
	}
}
