/*
 * Parses tab-separated rows into a static dictionary keyed by id, and into an idList kept in row
 * order. Each row holds an id followed by five level-range groups. Get loads the table on first
 * use through TabFileUtils.UseLoadTabFile.
 */
namespace Settings {
	public struct ExpDropLimit : TabFileDataBase {
		public int id;
		public System.Collections.Generic.List<st_expLevelLimit> expLevelLimit;

		private static System.Collections.Generic.Dictionary<int, ExpDropLimit> datas;
		public static System.Collections.Generic.List<int> idList;

		public static ExpDropLimit Get(int id) {
			if (datas == null) {
				string tabName = "ExpDropLimit";
				TabFileUtils.UseLoadTabFile.Invoke(tabName);
			}
			if (datas != null && datas.ContainsKey(id)) {
				return datas[id];
			}
			// Returned when loading left datas null or the id is absent; its id is 0, so isNull is
			// true.
			return default;
		}

		public bool isNull => id == 0;

		public void LoadData(string context) {
			var arr = context.Split('\n'); //分割多行数组
			var len = arr.Length;
			datas = new System.Collections.Generic.Dictionary<int, ExpDropLimit>(len);
			idList = new System.Collections.Generic.List<int>(len);
			for (var arrI = 0; arrI < len; arrI++) {//解析每行的数据
				var line = arr[arrI];//当前数据行
				if (!string.IsNullOrEmpty(line)) {
					var rowData = line.Split('\t');//分割单行数组
					var data = new ExpDropLimit
					{
						id = 0,
						expLevelLimit = default,
					};
					//重置索引
					var index = 0;

					 int.TryParse(rowData[index++], out data.id);
					data.expLevelLimit = new System.Collections.Generic.List<st_expLevelLimit>();
					// Each row needs 16 columns: the id, then 5 groups of minExpLevel, maxExpLevel
					// and maxNum; a shorter row throws on rowData[index++].
					for (var i = 0; i < 5; i++) {
						var cData = new st_expLevelLimit {
							minExpLevel = 0,
							maxExpLevel = 0,
							maxNum = 0,
						};
						 int.TryParse(rowData[index++], out cData.minExpLevel);
						 int.TryParse(rowData[index++], out cData.maxExpLevel);
						 int.TryParse(rowData[index++], out cData.maxNum);
						// All-zero groups are dropped, so a row with only groups 1 and 3 filled
						// yields a list of 2, in column order.
						if (!cData.isNull) {
							data.expLevelLimit.Add(cData);
						}
					}
					datas[data.id] = data;
					idList.Add(data.id);
				}
			}
		}

		public struct st_expLevelLimit {
			public int minExpLevel;
			public int maxExpLevel;
			public int maxNum;

			public bool isNull => minExpLevel == 0 && maxExpLevel == 0 && maxNum == 0;
		}
	}
}
