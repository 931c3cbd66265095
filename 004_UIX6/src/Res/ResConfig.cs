/*
 * Maps resource paths to a ResType and a ResFormat by prefix matching when classifying
 * dependencies. Each lookup walks its list in order and returns the first entry whose prefix
 * starts the path, falling back to DEPENT_ASSET. New prefixes are inserted at the front, so they
 * take precedence over the built-in entries. The class also decides, once an item has been loaded
 * from its bundle, whether its atlas dependency bundles are unloaded and whether its dependency
 * list is released.
 */
using System.Collections.Generic;

namespace Res
{
	/// <summary>
	/// One prefix rule. When a callback is set, it decides the type for each path and the stored
	/// type is ignored.
	/// </summary>
	public class ResTypeConfig
	{
		public delegate ResType ResTypeConfigCallback(string path);

		public string prefix;

		public ResType type;

		public ResTypeConfigCallback callback;

		public ResTypeConfig(string prefix, ResType type, ResTypeConfigCallback callback = null)
		{
			this.prefix = prefix;
			this.type = type;
			this.callback = callback;
		}

		public ResType GetResType(string path)
		{
			if (callback != null)
			{
				return callback(path);
			}
			return type;
		}
	}

	public class ResFormatConfig
	{
		public delegate ResFormat ResFormatConfigCallback(string path);

		public string prefix;

		public ResFormat format;

		public ResFormatConfigCallback callback;

		public ResFormatConfig(string prefix, ResFormat format, ResFormatConfigCallback callback = null)
		{
			this.prefix = prefix;
			this.format = format;
			this.callback = callback;
		}

		public ResFormat GetResFormat(string path)
		{
			if (callback != null)
			{
				return callback(path);
			}
			return format;
		}
	}

	public static class ResConfig
	{
		/// <summary>
		/// "ui/atlas/common" comes before "ui/atlas/" so common atlases hit the narrower rule
		/// first; "shader" and "font" have no trailing slash and match any path starting with those
		/// letters.
		/// </summary>
		private static List<ResTypeConfig> _typeList = new List<ResTypeConfig>
		{
			new ResTypeConfig("ui/atlas/common", ResType.UI_COMMON_ATLAS),
			new ResTypeConfig("ui/atlas/", ResType.UI_ATLAS),
			new ResTypeConfig("ui/atlas_dep/", ResType.ATLAS_DEPENT),
			new ResTypeConfig("shader", ResType.SHADER_FONT),
			new ResTypeConfig("font", ResType.SHADER_FONT)
		};

		private static List<ResFormatConfig> _formatList = new List<ResFormatConfig>
		{
			new ResFormatConfig("ui/atlas/", ResFormat.DEPENT_ASSET_ARRAY),
			new ResFormatConfig("font/", ResFormat.DEPENT_SINGLE_ASSET),
			new ResFormatConfig("sfx/sfx_textures/", ResFormat.DEPENT_ASSET_ARRAY),
			new ResFormatConfig("sfx/skill/tkfx/", ResFormat.DEPENT_ASSET_ARRAY)
		};

		private static HashSet<ResType> _keepDepSet = new HashSet<ResType>
		{
			ResType.EFFECT
		};

		/// <summary>
		/// An existing exact prefix is overwritten in place and keeps its position. A new prefix
		/// goes to index 0, so it wins over any older prefix that also starts the same path.
		/// </summary>
		public static void SetDepentResType(string prefix, ResType t, ResTypeConfig.ResTypeConfigCallback callback = null)
		{
			ResTypeConfig resTypeConfig = null;
			int count = _typeList.Count;
			for (int i = 0; i < count; i++)
			{
				ResTypeConfig resTypeConfig2 = _typeList[i];
				if (resTypeConfig2.prefix == prefix)
				{
					resTypeConfig = resTypeConfig2;
					break;
				}
			}
			if (resTypeConfig != null)
			{
				resTypeConfig.type = t;
				resTypeConfig.callback = callback;
				return;
			}
			resTypeConfig = new ResTypeConfig(prefix, t, callback);
			_typeList.Insert(0, resTypeConfig);
			Logger.Log("add depent res type, prefix={0}, t={1}", prefix, t);
		}

		public static ResType GetDepentResType(string path)
		{
			int count = _typeList.Count;
			for (int i = 0; i < count; i++)
			{
				ResTypeConfig resTypeConfig = _typeList[i];
				// Example with the default list: "ui/atlas/common_icons" matches "ui/atlas/common"
				// first, giving UI_COMMON_ATLAS; "ui/atlas/bag" gives UI_ATLAS; "model/x" matches
				// nothing and gives DEPENT_ASSET.
				if (path.StartsWith(resTypeConfig.prefix))
				{
					return resTypeConfig.GetResType(path);
				}
			}
			return ResType.DEPENT_ASSET;
		}

		public static void SetDepentResFormat(string prefix, ResFormat format, ResFormatConfig.ResFormatConfigCallback callback = null)
		{
			ResFormatConfig resFormatConfig = null;
			int count = _formatList.Count;
			for (int i = 0; i < count; i++)
			{
				ResFormatConfig resFormatConfig2 = _formatList[i];
				if (resFormatConfig2.prefix == prefix)
				{
					resFormatConfig = resFormatConfig2;
					break;
				}
			}
			if (resFormatConfig != null)
			{
				resFormatConfig.format = format;
				resFormatConfig.callback = callback;
				return;
			}
			resFormatConfig = new ResFormatConfig(prefix, format, callback);
			_formatList.Insert(0, resFormatConfig);
			Logger.Log("add depent res format, prefix={0}, format={1}", prefix, format);
		}

		public static ResFormat GetDepentResFormat(string path)
		{
			int count = _formatList.Count;
			for (int i = 0; i < count; i++)
			{
				ResFormatConfig resFormatConfig = _formatList[i];
				if (path.StartsWith(resFormatConfig.prefix))
				{
					return resFormatConfig.GetResFormat(path);
				}
			}
			return ResFormat.DEPENT_ASSET;
		}

		/// <summary>
		/// For atlas items only, this unloads the bundles of dependencies typed ATLAS_DEPENT. Any
		/// other item is left unchanged.
		/// </summary>
		public static void LoadResFromBundleFinishedCB(ResItem item)
		{
			if (!item.isAtlas)
			{
				return;
			}
			int count = item.depList.Count;
			for (int i = 0; i < count; i++)
			{
				ResItem resItem = item.depList[i];
				if (resItem.type == ResType.ATLAS_DEPENT)
				{
					resItem.UnloadBundle();
				}
			}
		}

		/// <summary>
		/// True only for items whose type is not in the keep set (EFFECT) and that are not
		/// dependent assets, not UI and not atlases.
		/// </summary>
		public static bool NeedReleaseDepListAfterLoadResFromBundle(ResItem item)
		{
			if (_keepDepSet.Contains(item.type))
			{
				return false;
			}
			if (!item.IsDependentAsset() && item.type != ResType.UI && !item.isAtlas)
			{
				return true;
			}
			return false;
		}
	}
}
