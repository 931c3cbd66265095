/*
 * Holds one row of the DungeonItem table and a static cache of rows keyed by id. LoadData reads
 * five tab-separated columns per non-empty line. Get calls TabFileUtils.UseLoadTabFile while the
 * cache is null, then returns the matching row or a default DungeonItem with id 0.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Settings
{
	public struct DungeonItem : TabFileDataBase
	{
		/// <summary>
		/// ID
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
		/// 参数1
		/// </summary>
		public int param1;

		/// <summary>
		/// 伪装ID
		/// </summary>
		public int guiseID;


		static public DungeonItem Get(int id)
		{
			//如果是空的加载表数据
			if (datas == null)
			{
				const string tableName = "DungeonItem";
				TabFileUtils.UseLoadTabFile(tableName);
			}
			if (datas != null && datas.ContainsKey(id))
				return datas[id];
			return new DungeonItem();
		}

		public bool isNull { get { return id == 0; } }

		/// <summary>
		/// Replaced, not merged, on each LoadData call.
		/// </summary>
		static private Dictionary<int, DungeonItem> datas;
		static public List<int> idList;


		public void LoadData(string context)
		{
			string[] datasArray = context.Split('\n');
			int dataLength = datasArray.Length;//实际数据多一行
			datas = new Dictionary<int, DungeonItem>(dataLength);
			idList = new List<int>(dataLength);
			for (int i = 0; i < dataLength; i++)
			{
				string text = datasArray[i];
				//判断不为空串再继续
				if (!string.IsNullOrEmpty(text))
				{
					// 解析单条数据
					string[] subArray = text.Split('\t');
					DungeonItem temp = new DungeonItem();
					int j = 0;
					// Columns are id, name, type, param1, guiseID; fewer than five throws, and
					// extra fields are ignored.
					int.TryParse(subArray[j++], out temp.id);
					temp.name = subArray[j++];
					int.TryParse(subArray[j++], out temp.type);
					int.TryParse(subArray[j++], out temp.param1);
					int.TryParse(subArray[j++], out temp.guiseID);

					// The last line with a given id wins.
					datas[temp.id] = temp;
					idList.Add(temp.id);  //无序
				}
			}

		}
	}
}
