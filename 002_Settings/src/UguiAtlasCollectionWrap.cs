/*
 * Makes UguiAtlasCollection available to Lua as a class with a static factory that builds one from
 * a resource item and a no-argument New. Its instance methods add atlases, merge another
 * collection, look up sprites or atlases, and set an Image's sprite. Register binds eight methods
 * plus New and __tostring, and no fields. Each instance method checks slot 1 as a
 * UguiAtlasCollection and checks its other arguments before forwarding. Collections, atlas assets
 * and the atlas list are pushed back with PushObject.
 */
using System;
using LuaInterface;

public class UguiAtlasCollectionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UguiAtlasCollection), typeof(System.Object), "UguiAtlasCollection");
		L.RegFunction("CreateFromResItem", new LuaCSFunction(CreateFromResItem));
		L.RegFunction("AddAtlas", new LuaCSFunction(AddAtlas));
		L.RegFunction("AddAtlasAsset", new LuaCSFunction(AddAtlasAsset));
		L.RegFunction("MergeAtlasCollection", new LuaCSFunction(MergeAtlasCollection));
		L.RegFunction("SetImageSprite", new LuaCSFunction(SetImageSprite));
		L.RegFunction("GetSprite", new LuaCSFunction(GetSprite));
		L.RegFunction("GetAtlas", new LuaCSFunction(GetAtlas));
		L.RegFunction("GetAllAtlas", new LuaCSFunction(GetAllAtlas));
		L.RegFunction("New", new LuaCSFunction(_CreateUguiAtlasCollection));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// CreateFromResItem is static, so its only argument is the Res.ResItem and there is no self.
	/// UguiAtlasCollection.CreateFromResItem(item) passes a count of 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateFromResItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Res.ResItem arg0 = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			UguiAtlasCollection o = UguiAtlasCollection.CreateFromResItem(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddAtlas(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UguiAtlasCollection obj = (UguiAtlasCollection)ToLua.CheckObject<UguiAtlasCollection>(L, 1);
			UguiAtlas arg0 = (UguiAtlas)ToLua.CheckObject<UguiAtlas>(L, 2);
			obj.AddAtlas(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddAtlasAsset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UguiAtlasCollection obj = (UguiAtlasCollection)ToLua.CheckObject<UguiAtlasCollection>(L, 1);
			UguiAtlasAsset arg0 = (UguiAtlasAsset)ToLua.CheckObject<UguiAtlasAsset>(L, 2);
			obj.AddAtlasAsset(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MergeAtlasCollection(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UguiAtlasCollection obj = (UguiAtlasCollection)ToLua.CheckObject<UguiAtlasCollection>(L, 1);
			UguiAtlasCollection arg0 = (UguiAtlasCollection)ToLua.CheckObject<UguiAtlasCollection>(L, 2);
			obj.MergeAtlasCollection(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetImageSprite(IntPtr L)
	{
		try
		{
			// The overload is chosen by argument count, self included. coll:SetImageSprite(img,
			// name) gives 3 and calls the two-parameter form, while coll:SetImageSprite(img, name,
			// true) gives 4 and adds the bool. Any other count, such as 2 when the name is left
			// out, raises the invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UguiAtlasCollection obj = (UguiAtlasCollection)ToLua.CheckObject<UguiAtlasCollection>(L, 1);
				UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				UguiAtlasAsset o = obj.SetImageSprite(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UguiAtlasCollection obj = (UguiAtlasCollection)ToLua.CheckObject<UguiAtlasCollection>(L, 1);
				UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				UguiAtlasAsset o = obj.SetImageSprite(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UguiAtlasCollection.SetImageSprite");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSprite(IntPtr L)
	{
		try
		{
			// The count of 4 includes two slots for the out parameters, material and sprite, which
			// are never read. Lua must pass placeholders for them, for example
			// coll:GetSprite(name, nil, nil).
			ToLua.CheckArgsCount(L, 4);
			UguiAtlasCollection obj = (UguiAtlasCollection)ToLua.CheckObject<UguiAtlasCollection>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.Material arg1;
			UnityEngine.Sprite arg2;
			UguiAtlasAsset o = obj.GetSprite(arg0, out arg1, out arg2);
			// Three results are pushed in order: the returned atlas asset, then the material and
			// the sprite written to the out parameters. Lua therefore receives them as asset,
			// material, sprite.
			ToLua.PushObject(L, o);
			ToLua.Push(L, arg1);
			ToLua.Push(L, arg2);
			return 3;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAtlas(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UguiAtlasCollection obj = (UguiAtlasCollection)ToLua.CheckObject<UguiAtlasCollection>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			UguiAtlasAsset o = obj.GetAtlas(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllAtlas(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UguiAtlasCollection obj = (UguiAtlasCollection)ToLua.CheckObject<UguiAtlasCollection>(L, 1);
			System.Collections.Generic.List<UguiAtlasAsset> o = obj.GetAllAtlas();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUguiAtlasCollection(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			UguiAtlasCollection obj = new UguiAtlasCollection();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
