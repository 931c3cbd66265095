/*
 * Holds one row of the DungeonDrop table, with its fixed block of drop slots, and a static cache
 * of rows keyed by id. LoadData reads the id, the name and 25 five-column slots per line, keeping
 * only non-empty slots. Get calls TabFileUtils.UseLoadTabFile while the cache is null and returns
 * a default DungeonDrop (id 0) on a miss.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Settings
{
	public struct DungeonDrop : TabFileDataBase
	{
		/// <summary>
		/// id
		/// </summary>
		public int id;

		/// <summary>
		/// 名字
		/// </summary>
		public string name;

		public struct st_dropList
		{
			/// <summary>
			/// 描述
			/// </summary>
			public string desc;

			/// <summary>
			/// 类型
			/// </summary>
			public int type;

			/// <summary>
			/// 权重
			/// </summary>
			public int weight;

			/// <summary>
			/// 参数1
			/// </summary>
			public int param1;

			/// <summary>
			/// 参数2
			/// </summary>
			public int param2;

			/// <summary>
			/// True only when desc is empty and all four numbers are zero; such slots are skipped.
			/// </summary>
			public bool isNull { get { return string.IsNullOrEmpty(desc) && type == 0 && weight == 0 && param1 == 0 && param2 == 0; } }
		}

		/// <summary>
		/// 掉落列表
		/// </summary>
		public List<st_dropList> dropList;


		static public DungeonDrop Get(int id)
		{
			//如果是空的加载表数据
			if (datas == null)
			{
				const string tableName = "DungeonDrop";
				TabFileUtils.UseLoadTabFile(tableName);
			}
			if (datas != null && datas.ContainsKey(id))
				return datas[id];
			return new DungeonDrop();
		}

		public bool isNull { get { return id == 0; } }

		static private Dictionary<int, DungeonDrop> datas;
		static public List<int> idList;


		public void LoadData(string context)
		{
			string[] datasArray = context.Split('\n');
			int dataLength = datasArray.Length;//实际数据多一行
			datas = new Dictionary<int, DungeonDrop>(dataLength);
			idList = new List<int>(dataLength);
			for (int i = 0; i < dataLength; i++)
			{
				string text = datasArray[i];
				//判断不为空串再继续
				if (!string.IsNullOrEmpty(text))
				{
					// 解析单条数据
					string[] subArray = text.Split('\t');
					DungeonDrop temp = new DungeonDrop();
					int j = 0;
					// Each line must supply 127 tab fields: id, name, then 25 slots of five fields
					// each; fewer fields throw IndexOutOfRangeException.
					int.TryParse(subArray[j++], out temp.id);
					temp.name = subArray[j++];
					temp.dropList = new List<st_dropList>();
					// Only non-empty slots are kept, so list indices need not match slot numbers.
					// For example, if only slots 1 and 3 are filled, slot 3 lands at index 1.
					for (int w = 0; w < 25; ++w)
					{
						st_dropList value;
						value.desc = subArray[j++];
						int.TryParse(subArray[j++], out value.type);
						int.TryParse(subArray[j++], out value.weight);
						int.TryParse(subArray[j++], out value.param1);
						int.TryParse(subArray[j++], out value.param2);
						if (!value.isNull)
							temp.dropList.Add(value);
					}

					// A repeated id overwrites the stored row but is added to idList again.
					datas[temp.id] = temp;
					idList.Add(temp.id);  //无序
				}
			}

		}
	}
}
