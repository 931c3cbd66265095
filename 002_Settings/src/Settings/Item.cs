/*
 * Parses item rows of 21 tab-separated columns into a static dictionary keyed by item id and an
 * idList in row order. The sale return and award sub-structs are flattened into consecutive
 * columns. gainWays is a comma-separated integer list, and two flags are read from the text "1".
 * Get loads the table on first access and returns default, whose isNull is true, when the id is
 * missing.
 */
namespace Settings {
	public struct Item : TabFileDataBase {
		/// <summary>
		/// 物品ID
		/// </summary>
		public int id;
		/// <summary>
		/// 名字
		/// </summary>
		public string name;
		/// <summary>
		/// 类型
		/// </summary>
		public int type;
		/// <summary>
		/// 品质
		/// </summary>
		public int quality;
		/// <summary>
		/// 使用等级限制
		/// </summary>
		public int levelLimit;
		/// <summary>
		/// 展示等级
		/// </summary>
		public int showLevel;
		/// <summary>
		/// Filled from columns 7 and 8: currency, then num.
		/// </summary>
		public st_saleReturn saleReturn;
		/// <summary>
		/// Filled from columns 9 to 12, in the order atype, data1, data2, data3.
		/// </summary>
		public st_award award;
		/// <summary>
		/// 图标
		/// </summary>
		public string icon;
		/// <summary>
		/// 获取途径（跳转页面）
		/// </summary>
		public System.Collections.Generic.List<int> gainWays;
		/// <summary>
		/// 物品描述
		/// </summary>
		public string desc;
		/// <summary>
		/// 不在背包中显示
		/// </summary>
		public bool NotShowInPackage;
		/// <summary>
		/// 是否显示详细信息
		/// </summary>
		public bool hideTips;
		/// <summary>
		/// 强化消耗
		/// </summary>
		public int strengthenCost;
		/// <summary>
		/// 物品预览图
		/// </summary>
		public int viewID;
		/// <summary>
		/// 跳转界面
		/// </summary>
		public int skipInterface;
		/// <summary>
		/// 效果描述
		/// </summary>
		public string functionDesc;

		private static System.Collections.Generic.Dictionary<int, Item> datas;
		public static System.Collections.Generic.List<int> idList;

		public static Item Get(int id) {
			if (datas == null) {
				string tabName = "Item";
				TabFileUtils.UseLoadTabFile.Invoke(tabName);
			}
			if (datas != null && datas.ContainsKey(id)) {
				return datas[id];
			}
			return default;
		}

		public bool isNull => id == 0;

		public void LoadData(string context) {
			var arr = context.Split('\n'); //分割多行数组
			var len = arr.Length;
			datas = new System.Collections.Generic.Dictionary<int, Item>(len);
			idList = new System.Collections.Generic.List<int>(len);
			for (var arrI = 0; arrI < len; arrI++) {//解析每行的数据
				var line = arr[arrI];//当前数据行
				if (!string.IsNullOrEmpty(line)) {
					var rowData = line.Split('\t');//分割单行数组
					var data = new Item
					{
						id = 0,
						name = default,
						type = 0,
						quality = 0,
						levelLimit = 0,
						showLevel = 0,
						saleReturn = new st_saleReturn {
							currency = 0,
							num = 0,
						},
						award = new st_award {
							atype = 0,
							data1 = 0,
							data2 = 0,
							data3 = 0,
						},
						icon = default,
						gainWays = default,
						desc = default,
						NotShowInPackage = default,
						hideTips = default,
						strengthenCost = 0,
						viewID = 0,
						skipInterface = 0,
						functionDesc = default,
					};
					//重置索引
					var index = 0;

					 // Column order is fixed. A row with fewer than 21 columns throws when index
					 // runs past rowData, and extra columns are ignored.
					 int.TryParse(rowData[index++], out data.id);
					 data.name = rowData[index++];
					 int.TryParse(rowData[index++], out data.type);
					 int.TryParse(rowData[index++], out data.quality);
					 int.TryParse(rowData[index++], out data.levelLimit);
					 int.TryParse(rowData[index++], out data.showLevel);
					 // TryParse writes straight into the nested struct fields of the local data;
					 // unparseable text leaves 0.
					 int.TryParse(rowData[index++], out data.saleReturn.currency);
					 int.TryParse(rowData[index++], out data.saleReturn.num);
					 int.TryParse(rowData[index++], out data.award.atype);
					 int.TryParse(rowData[index++], out data.award.data1);
					 int.TryParse(rowData[index++], out data.award.data2);
					 int.TryParse(rowData[index++], out data.award.data3);
					 data.icon = rowData[index++];
					string dataGainWays = rowData[index++];
					if (!string.IsNullOrEmpty(dataGainWays)) {
						// This column splits on commas, unlike the '|' lists in other tables:
						// "3,7" gives [3, 7], and a non-number part adds 0.
						var c = dataGainWays.Split(',');//分割数据值数组
						data.gainWays = new System.Collections.Generic.List<int>(c.Length);
						for (int i1 = 0; i1 < c.Length; i1++) {
							var num = 0;
							 int.TryParse(c[i1], out num);
							data.gainWays.Add(num);
						}
					} else {
						// An empty column falls back to DefaultValue.ListInt.
						data.gainWays = DefaultValue.ListInt;
					}
					 data.desc = rowData[index++];
					// Only the exact text "1" sets the flag; "0", "true" or an empty cell all give
					// false.
					data.NotShowInPackage = rowData[index++] == "1";
					data.hideTips = rowData[index++] == "1";
					 int.TryParse(rowData[index++], out data.strengthenCost);
					 int.TryParse(rowData[index++], out data.viewID);
					 int.TryParse(rowData[index++], out data.skipInterface);
					 // functionDesc is the 21st and last column read.
					 data.functionDesc = rowData[index++];
					// Stored by id, so a later row with the same id replaces this one, while
					// idList lists the id twice.
					datas[data.id] = data;
					idList.Add(data.id);
				}
			}
		}

		public struct st_saleReturn {
			/// <summary>
			/// 货币类型
			/// </summary>
			public int currency;
			/// <summary>
			/// 数量
			/// </summary>
			public int num;
		}

		public struct st_award {
			/// <summary>
			/// 道具类型
			/// </summary>
			public int atype;
			/// <summary>
			/// 道具ID/货币ID
			/// </summary>
			public int data1;
			/// <summary>
			/// 数量
			/// </summary>
			public int data2;
			/// <summary>
			/// 转化为材料
			/// </summary>
			public int data3;
		}
	}
}
