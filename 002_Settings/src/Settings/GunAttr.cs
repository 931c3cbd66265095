/*
 * Parses gun attribute rows of id, gunInfoId, count and two name/value pairs into a static
 * dictionary keyed by id, plus an idList in row order. Get loads the table on first access and
 * falls back to default, whose isNull is true.
 */
namespace Settings {
	public struct GunAttr : TabFileDataBase {
		/// <summary>
		/// 编号
		/// </summary>
		public int id;
		/// <summary>
		/// 枪械ID
		/// </summary>
		public int gunInfoId;
		/// <summary>
		/// 次数（以该次数为基础）
		/// </summary>
		public int count;
		public System.Collections.Generic.List<st_addAttrList> addAttrList;

		private static System.Collections.Generic.Dictionary<int, GunAttr> datas;
		public static System.Collections.Generic.List<int> idList;

		public static GunAttr Get(int id) {
			if (datas == null) {
				string tabName = "GunAttr";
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
			datas = new System.Collections.Generic.Dictionary<int, GunAttr>(len);
			idList = new System.Collections.Generic.List<int>(len);
			for (var arrI = 0; arrI < len; arrI++) {//解析每行的数据
				var line = arr[arrI];//当前数据行
				if (!string.IsNullOrEmpty(line)) {
					var rowData = line.Split('\t');//分割单行数组
					var data = new GunAttr
					{
						id = 0,
						gunInfoId = 0,
						count = 0,
						addAttrList = default,
					};
					//重置索引
					var index = 0;

					 int.TryParse(rowData[index++], out data.id);
					 int.TryParse(rowData[index++], out data.gunInfoId);
					 int.TryParse(rowData[index++], out data.count);
					data.addAttrList = new System.Collections.Generic.List<st_addAttrList>();
					// Rows need 7 columns: three ints, then two pairs of attribute name and
					// integer value, read strictly in that order.
					for (var i = 0; i < 2; i++) {
						var cData = new st_addAttrList {
							attrName = default,
							addValue = 0,
						};
						cData.attrName = rowData[index++];
						 int.TryParse(rowData[index++], out cData.addValue);
						// A pair is skipped only when its name is empty and its value is 0. A name
						// with value 0 is kept, and so is a value with no name.
						if (!cData.isNull) {
							data.addAttrList.Add(cData);
						}
					}
					datas[data.id] = data;
					idList.Add(data.id);
				}
			}
		}

		public struct st_addAttrList {
			public string attrName;
			public int addValue;

			/// <summary>
			/// Used by LoadData to drop unused attribute pairs.
			/// </summary>
			public bool isNull => string.IsNullOrEmpty(attrName) && addValue == 0;
		}
	}
}
