/*
 * Parses rows of id, skillId, icon, scale and resName into a static dictionary keyed by id and an
 * idList. Get loads the table on first use and returns default, with id 0, when the id is absent.
 */
namespace Settings {
	public struct GunInfo : TabFileDataBase {
		/// <summary>
		/// 枪械ID
		/// </summary>
		public int id;
		/// <summary>
		/// 武器技能
		/// </summary>
		public int skillId;
		/// <summary>
		/// 图标
		/// </summary>
		public string icon;
		public float scale;
		public string resName;

		private static System.Collections.Generic.Dictionary<int, GunInfo> datas;
		public static System.Collections.Generic.List<int> idList;

		public static GunInfo Get(int id) {
			if (datas == null) {
				string tabName = "GunInfo";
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
			datas = new System.Collections.Generic.Dictionary<int, GunInfo>(len);
			idList = new System.Collections.Generic.List<int>(len);
			for (var arrI = 0; arrI < len; arrI++) {//解析每行的数据
				var line = arr[arrI];//当前数据行
				if (!string.IsNullOrEmpty(line)) {
					var rowData = line.Split('\t');//分割单行数组
					var data = new GunInfo
					{
						id = 0,
						skillId = 0,
						icon = default,
						scale = 0f,
						resName = default,
					};
					//重置索引
					var index = 0;

					 int.TryParse(rowData[index++], out data.id);
					 int.TryParse(rowData[index++], out data.skillId);
					 data.icon = rowData[index++];
					 // This float.TryParse overload follows the current culture's number format;
					 // text it cannot parse leaves scale at 0f.
					 float.TryParse(rowData[index++], out data.scale);
					 data.resName = rowData[index++];
					// Rows sharing an id keep only the last one in the dictionary, but the id
					// appears twice in idList.
					datas[data.id] = data;
					idList.Add(data.id);
				}
			}
		}
	}
}
