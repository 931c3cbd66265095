/*
 * Parses 9-column strengthening rows into a static dictionary keyed by id and an idList in row
 * order. Each row includes a '|'-separated list of gun ids. Get loads the table on first use;
 * missing ids yield default, with isNull true.
 */
namespace Settings {
	public struct GunStrengthen : TabFileDataBase {
		public int id;
		public string name;
		public string desc;
		public int type;
		public int gunID;
		public int num;
		public int level;
		public System.Collections.Generic.List<int> gunList;
		public int dropID;

		private static System.Collections.Generic.Dictionary<int, GunStrengthen> datas;
		public static System.Collections.Generic.List<int> idList;

		public static GunStrengthen Get(int id) {
			if (datas == null) {
				string tabName = "GunStrengthen";
				TabFileUtils.UseLoadTabFile.Invoke(tabName);
			}
			if (datas != null && datas.ContainsKey(id)) {
				return datas[id];
			}
			return default;
		}

		public bool isNull => id == 0;

		/// <summary>
		/// Replaces datas and idList wholesale, so calling it again discards rows from any earlier
		/// call.
		/// </summary>
		public void LoadData(string context) {
			var arr = context.Split('\n'); //分割多行数组
			var len = arr.Length;
			datas = new System.Collections.Generic.Dictionary<int, GunStrengthen>(len);
			idList = new System.Collections.Generic.List<int>(len);
			for (var arrI = 0; arrI < len; arrI++) {//解析每行的数据
				var line = arr[arrI];//当前数据行
				if (!string.IsNullOrEmpty(line)) {
					var rowData = line.Split('\t');//分割单行数组
					var data = new GunStrengthen
					{
						id = 0,
						name = default,
						desc = default,
						type = 0,
						gunID = 0,
						num = 0,
						level = 0,
						gunList = default,
						dropID = 0,
					};
					//重置索引
					var index = 0;

					 int.TryParse(rowData[index++], out data.id);
					 data.name = rowData[index++];
					 data.desc = rowData[index++];
					 int.TryParse(rowData[index++], out data.type);
					 int.TryParse(rowData[index++], out data.gunID);
					 int.TryParse(rowData[index++], out data.num);
					 int.TryParse(rowData[index++], out data.level);
					// gunList is the eighth column, between level and dropID; the index order must
					// match the file's column order.
					string dataGunList = rowData[index++];
					if (!string.IsNullOrEmpty(dataGunList)) {
						// Each part becomes one entry. "101|102|x" gives [101, 102, 0], since a
						// failed parse yields 0, and a trailing '|' adds a final 0.
						var c = dataGunList.Split('|');//分割数据值数组
						data.gunList = new System.Collections.Generic.List<int>(c.Length);
						for (int i1 = 0; i1 < c.Length; i1++) {
							var num = 0;
							 int.TryParse(c[i1], out num);
							data.gunList.Add(num);
						}
					} else {
						// An empty cell falls back to DefaultValue.ListInt instead of building a
						// new list.
						data.gunList = DefaultValue.ListInt;
					}
					 int.TryParse(rowData[index++], out data.dropID);
					datas[data.id] = data;
					idList.Add(data.id);
				}
			}
		}
	}
}
