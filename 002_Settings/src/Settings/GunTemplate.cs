/*
 * Parses weapon template rows into a static dictionary keyed by id and an idList in row order.
 * Each row holds an id, a name and two '|'-separated integer lists, guises and gunIds. Get loads
 * the table on first use through TabFileUtils.UseLoadTabFile and returns default for unknown ids.
 */
namespace Settings {
	public struct GunTemplate : TabFileDataBase {
		/// <summary>
		/// 武器模板ID
		/// </summary>
		public int id;
		/// <summary>
		/// 武器模板名称
		/// </summary>
		public string name;
		/// <summary>
		/// 武器模板外观
		/// </summary>
		public System.Collections.Generic.List<int> guises;
		/// <summary>
		/// 武器模板内的武器
		/// </summary>
		public System.Collections.Generic.List<int> gunIds;

		private static System.Collections.Generic.Dictionary<int, GunTemplate> datas;
		public static System.Collections.Generic.List<int> idList;

		/// <summary>
		/// Loading is attempted only while datas is null; once a LoadData call has run, later
		/// misses return default without reloading.
		/// </summary>
		public static GunTemplate Get(int id) {
			if (datas == null) {
				string tabName = "GunTemplate";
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
			datas = new System.Collections.Generic.Dictionary<int, GunTemplate>(len);
			idList = new System.Collections.Generic.List<int>(len);
			for (var arrI = 0; arrI < len; arrI++) {//解析每行的数据
				var line = arr[arrI];//当前数据行
				if (!string.IsNullOrEmpty(line)) {
					var rowData = line.Split('\t');//分割单行数组
					var data = new GunTemplate
					{
						id = 0,
						name = default,
						guises = default,
						gunIds = default,
					};
					//重置索引
					var index = 0;

					 int.TryParse(rowData[index++], out data.id);
					 data.name = rowData[index++];
					// Third column: "5|6" becomes [5, 6], and an empty cell falls back to
					// DefaultValue.ListInt.
					string dataGuises = rowData[index++];
					if (!string.IsNullOrEmpty(dataGuises)) {
						var c = dataGuises.Split('|');//分割数据值数组
						data.guises = new System.Collections.Generic.List<int>(c.Length);
						for (int i1 = 0; i1 < c.Length; i1++) {
							var num = 0;
							 int.TryParse(c[i1], out num);
							data.guises.Add(num);
						}
					} else {
						data.guises = DefaultValue.ListInt;
					}
					// Fourth column, parsed the same way; the two lists are independent, so one
					// may be empty while the other is filled.
					string dataGunIds = rowData[index++];
					if (!string.IsNullOrEmpty(dataGunIds)) {
						var c = dataGunIds.Split('|');//分割数据值数组
						data.gunIds = new System.Collections.Generic.List<int>(c.Length);
						for (int i1 = 0; i1 < c.Length; i1++) {
							var num = 0;
							 int.TryParse(c[i1], out num);
							data.gunIds.Add(num);
						}
					} else {
						data.gunIds = DefaultValue.ListInt;
					}
					// A later duplicate id overwrites the earlier row here, yet idList records
					// every row.
					datas[data.id] = data;
					idList.Add(data.id);
				}
			}
		}
	}
}
