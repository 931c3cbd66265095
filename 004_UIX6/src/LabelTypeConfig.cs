/*
 * Holds label style settings for each UILabel.LabelType as string-keyed dictionaries, and Init
 * hands the default set and the type map to LabelTypeUtils. Lua code can later patch the default
 * set or a single type. Each patch reads only the style keys it knows from the table, leaves
 * absent keys untouched and disposes the table. Colors are given as hex strings and parsed through
 * CUITools.TryParseHexColor.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class LabelTypeConfig
{
	/// <summary>
	/// Shared by every unused type; IsTypeHasConfig tells such types apart by reference, and
	/// PatchOrNewType gives a patched one its own entry.
	/// </summary>
	static Dictionary<string, object> invalidType = new Dictionary<string, object>()
	{
		{"fontColor", ColorFromHexString("ff0000")},
		{"effectType", UILabel.EffectType.Outline},
		{"effectDistance", new Vector2(2, 2)},
		{"effectColor", ColorFromHexString("00ff00")},
	};
	static Dictionary<string, object> type1 = new Dictionary<string, object>()
	{
		{"fontColor", ColorFromHexString("ffffff")},// 物品数量
	};
	static Dictionary<string, object> type2 = new Dictionary<string, object>()
	{
		{"fontColor", ColorFromHexString("ffffff")},// 物品名称
		{"effectType", UILabel.EffectType.Outline},
		{"effectDistance", new Vector2(2, 2)},
		{"effectColor", ColorFromHexString("000001")},
	};
	static Dictionary<string, object> type3 = new Dictionary<string, object>()
	{
		{"fontColor", ColorFromHexString("d8ecf1")},// 按钮文字颜色
	};
	static Dictionary<string, object> type4 = new Dictionary<string, object>()
	{
		{"fontColor", ColorFromHexString("6b6b6b")},// 正常常规灰色文字
	};
	static Dictionary<string, object> type5 = new Dictionary<string, object>()
	{
		{"fontColor", ColorFromHexString("727b83")},// 外描边为灰色文字
	};
	static Dictionary<string, object> type6 = new Dictionary<string, object>()
	{
		{"fontColor", ColorFromHexString("44444b")},// 灰度最高黑色文字
	};
	static Dictionary<string, object> type7 = new Dictionary<string, object>()
	{
		{"fontColor", ColorFromHexString("222224")},// 灰度最高黑色文字
	};
	static Dictionary<string, object> type8 = new Dictionary<string, object>()
	{
		{"fontColor", ColorFromHexString("000000")},// 小房子状态
	};
	static Dictionary<string, object> type9 = new Dictionary<string, object>()
	{
		{"fontColor", ColorFromHexString("000000")},// 聊天消息文本
		{"effectType", UILabel.EffectType.Outline},// 文本百合色边描
		{"effectDistance", new Vector2(2, 2)},
		{"effectColor", ColorFromHexString("ffffff")},
	};
	static Dictionary<string, object> type10 = invalidType;// 技能升级
	static Dictionary<string, object> type11 = new Dictionary<string, object>()
	{
		{"fontColor", ColorFromHexString("06a1bb")},// 深蓝色
	};
	static Dictionary<string, object> type12 = new Dictionary<string, object>()
	{
		{"fontColor", ColorFromHexString("23738e")},// 蓝色
	};
	static Dictionary<string, object> type13 = new Dictionary<string, object>()
	{
		{"fontColor", ColorFromHexString("ae813a")},// 黄色
	};
	static Dictionary<string, object> type14 = invalidType;// 黑色描边
	static Dictionary<string, object> type15 = new Dictionary<string, object>()
	{
		{"fontColor", ColorFromHexString("44b888")},// 绿色
	};
	static Dictionary<string, object> type16 = new Dictionary<string, object>()
	{
		{"fontColor", ColorFromHexString("2f7cdb")},// 蓝色
	};
	static Dictionary<string, object> type17 = new Dictionary<string, object>()
	{
		{"fontColor", ColorFromHexString("c160e6")},// 紫色
	};
	static Dictionary<string, object> type18 = new Dictionary<string, object>()
	{
		{"fontColor", ColorFromHexString("e1a72c")},// 橙色
	};
	static Dictionary<string, object> type19 = new Dictionary<string, object>()
	{
		{"fontColor", ColorFromHexString("d23c43")},// 品红色
	};
	/// <summary>
	/// Type20 to Type31 share invalidType until a Lua patch gives them their own dictionary.
	/// </summary>
	static Dictionary<string, object> type20 = invalidType;
	static Dictionary<string, object> type21 = invalidType;
	static Dictionary<string, object> type22 = invalidType;
	static Dictionary<string, object> type23 = invalidType;
	static Dictionary<string, object> type24 = invalidType;
	static Dictionary<string, object> type25 = invalidType;
	static Dictionary<string, object> type26 = invalidType;
	static Dictionary<string, object> type27 = invalidType;
	static Dictionary<string, object> type28 = invalidType;
	static Dictionary<string, object> type29 = invalidType;
	static Dictionary<string, object> type30 = invalidType;
	static Dictionary<string, object> type31 = invalidType;

	/// <summary>
	/// This set carries every key that PatchDictWithTable knows; the per-type dictionaries hold
	/// only some of these keys.
	/// </summary>
	static Dictionary<string, object> defaultTypeConfig = new Dictionary<string, object>()
	{
		{"fontColor", Color.white},
		{"fontStyle", FontStyle.Normal},
		{"useGradient", false},
		{"gradientTop", Color.white},
		{"gradientBottom", Color.white},
		{"effectType", UILabel.EffectType.None},
		{"effectDistance", new Vector2(2, 2)},
		{"effectColor", Color.black},
	};
	/// <summary>
	/// Type1 through Type31 all have entries; any other value, such as an arbitrary int cast in
	/// PatchOrNewType, gets a new entry there.
	/// </summary>
	static Dictionary<UILabel.LabelType, Dictionary<string, object>> typeConfigMap = new Dictionary<UILabel.LabelType, Dictionary<string, object>>()
	{
		{UILabel.LabelType.Type1, type1},
		{UILabel.LabelType.Type2, type2},
		{UILabel.LabelType.Type3, type3},
		{UILabel.LabelType.Type4, type4},
		{UILabel.LabelType.Type5, type5},
		{UILabel.LabelType.Type6, type6},
		{UILabel.LabelType.Type7, type7},
		{UILabel.LabelType.Type8, type8},
		{UILabel.LabelType.Type9, type9},
		{UILabel.LabelType.Type10, type10},
		{UILabel.LabelType.Type11, type11},
		{UILabel.LabelType.Type12, type12},
		{UILabel.LabelType.Type13, type13},
		{UILabel.LabelType.Type14, type14},
		{UILabel.LabelType.Type15, type15},
		{UILabel.LabelType.Type16, type16},
		{UILabel.LabelType.Type17, type17},
		{UILabel.LabelType.Type18, type18},
		{UILabel.LabelType.Type19, type19},
		{UILabel.LabelType.Type20, type20},
		{UILabel.LabelType.Type21, type21},
		{UILabel.LabelType.Type22, type22},
		{UILabel.LabelType.Type23, type23},
		{UILabel.LabelType.Type24, type24},
		{UILabel.LabelType.Type25, type25},
		{UILabel.LabelType.Type26, type26},
		{UILabel.LabelType.Type27, type27},
		{UILabel.LabelType.Type28, type28},
		{UILabel.LabelType.Type29, type29},
		{UILabel.LabelType.Type30, type30},
		{UILabel.LabelType.Type31, type31},
	};

	/// <summary>
	/// 用的时候再调用
	/// </summary>
	public static void Init()
	{
		// Init hands over the same dictionary objects, so later patches, including entries
		// replaced in the map, reach LabelTypeUtils without calling Init again.
		LabelTypeUtils.defaultTypeConfig = defaultTypeConfig;
		LabelTypeUtils.typeConfigMap = typeConfigMap;
	}

	public static void PatchDefaultType(LuaTable tab)
	{
		PatchDictWithTable(defaultTypeConfig, tab);
		// The table is disposed here, so callers must not use it after the call.
		tab.Dispose();
	}

	public static void PatchOrNewType(int t, LuaTable tab)
	{
		Dictionary<string, object> dict = null;
		// A fresh dictionary replaces the shared invalidType before patching, because patching
		// invalidType itself would change every unused type at once. Example: patching type 20
		// with only fontColor leaves Type20 holding just that key, while Type21 still maps to
		// invalidType.
		if (!typeConfigMap.TryGetValue((UILabel.LabelType)t, out dict) || dict == invalidType)
		{
			dict = new Dictionary<string, object>();
			typeConfigMap[(UILabel.LabelType)t] = dict;
		}
		PatchDictWithTable(dict, tab);
		tab.Dispose();
	}

	public static bool IsTypeHasConfig(UILabel.LabelType lt)
	{
		Dictionary<string, object> t = null;
		typeConfigMap.TryGetValue(lt, out t);
		// A missing entry leaves t null, so unknown types also report false.
		return t != null && t != invalidType;
	}

	static void PatchDictWithTable(Dictionary<string, object> dict, LuaTable tab)
	{
		// Each key is patched on its own and only when the table has a value for it, so the order
		// of these calls doesn't matter.
		PatchColorField(dict, "fontColor", tab);
		PatchField<FontStyle>(dict, "fontStyle", tab);

		PatchField<bool>(dict, "useGradient", tab);
		PatchColorField(dict, "gradientTop", tab);
		PatchColorField(dict, "gradientBottom", tab);

		PatchField<UILabel.EffectType>(dict, "effectType", tab);
		PatchVector2Field(dict, "effectDistance", tab);
		PatchColorField(dict, "effectColor", tab);
	}

	static void PatchField<T>(Dictionary<string, object> dict, string key, LuaTable tab)
	{
		// An absent key leaves the current value; a present value is cast straight to T, with no
		// numeric conversion.
		var v = tab[key];
		if (v != null)
		{
			dict[key] = (T)v;
		}
	}

	static void PatchColorField(Dictionary<string, object> dict, string key, LuaTable tab)
	{
		// A null result leaves the current color in place.
		string hexString = tab.GetStringField(key);
		if (hexString != null)
		{
			dict[key] = ColorFromHexString(hexString);
		}
	}

	static void PatchVector2Field(Dictionary<string, object> dict, string key, LuaTable tab)
	{
		// The value must be a Lua table read as an array starting at index 1, e.g. {3, 3} gives
		// Vector2(3, 3); a value that isn't a table is ignored.
		var vector2Tab = tab[key] as LuaTable;
		if (vector2Tab != null)
		{
			float x = Convert.ToSingle(vector2Tab[1]);
			float y = Convert.ToSingle(vector2Tab[2]);
			dict[key] = new Vector2(x, y);
			// This disposes the nested table taken from tab; the outer table is disposed by the
			// public caller.
			vector2Tab.Dispose();
		}
	}

	static Color ColorFrom32(int r, int g, int b, int a = 255)
	{
		return new Color(r / 255f, g / 255f, b / 255f, a / 255f);
	}

	static Color ColorFromHexString(string hexString)
	{
		Color c;
		c = new Color();
		CUITools.TryParseHexColor(hexString, out c);
		return c;
	}
}
