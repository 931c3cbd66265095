/*
 * Loads rows of id, key, type and value into a static dictionary and an idList in row order; only
 * the id is parsed, the rest stay raw strings. Get triggers loading on the first call and returns
 * default for unknown ids.
 */
namespace Settings {
	public struct GeneralData : TabFileDataBase {
		public int id;
		public string key;
		public string type;
		public string value;

		private static System.Collections.Generic.Dictionary<int, GeneralData> datas;
		public static System.Collections.Generic.List<int> idList;

		public static GeneralData Get(int id) {
			if (datas == null) {
				string tabName = "GeneralData";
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
			datas = new System.Collections.Generic.Dictionary<int, GeneralData>(len);
			idList = new System.Collections.Generic.List<int>(len);
			for (var arrI = 0; arrI < len; arrI++) {//解析每行的数据
				var line = arr[arrI];//当前数据行
				// Empty lines, including the one after a trailing newline, are skipped.
				if (!string.IsNullOrEmpty(line)) {
					var rowData = line.Split('\t');//分割单行数组
					var data = new GeneralData
					{
						id = 0,
						key = default,
						type = default,
						value = default,
					};
					//重置索引
					var index = 0;

					 // An unparseable id becomes 0, so that row is stored under key 0 and reads as
					 // isNull.
					 int.TryParse(rowData[index++], out data.id);
					 data.key = rowData[index++];
					 data.type = rowData[index++];
					 data.value = rowData[index++];
					datas[data.id] = data;
					idList.Add(data.id);
				}
			}
		}
	}
}
