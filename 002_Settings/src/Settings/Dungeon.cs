/*
 * Holds one row of the Dungeon table and a static cache of rows keyed by id. LoadData parses five
 * tab-separated columns from each non-empty line into the cache and idList. Get calls
 * TabFileUtils.UseLoadTabFile while the cache is null and returns a default Dungeon (id 0,
 * levelList null) for unknown ids.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Settings
{
	public struct Dungeon : TabFileDataBase
	{
		/// <summary>
		/// id
		/// </summary>
		public int id;

		/// <summary>
		/// 名字
		/// </summary>
		public string name;

		/// <summary>
		/// 描述
		/// </summary>
		public string desc;

		/// <summary>
		/// 体力
		/// </summary>
		public int costStrength;

		/// <summary>
		/// 关卡列表
		/// </summary>
		public List<int> levelList;


		static public Dungeon Get(int id)
		{
			//如果是空的加载表数据
			if (datas == null)
			{
				const string tableName = "Dungeon";
				TabFileUtils.UseLoadTabFile(tableName);
			}
			if (datas != null && datas.ContainsKey(id))
				return datas[id];
			return new Dungeon();
		}

		public bool isNull { get { return id == 0; } }

		static private Dictionary<int, Dungeon> datas;
		static public List<int> idList;


		public void LoadData(string context)
		{
			string[] datasArray = context.Split('\n');
			int dataLength = datasArray.Length;//实际数据多一行
			datas = new Dictionary<int, Dungeon>(dataLength);
			idList = new List<int>(dataLength);
			for (int i = 0; i < dataLength; i++)
			{
				string text = datasArray[i];
				//判断不为空串再继续
				if (!string.IsNullOrEmpty(text))
				{
					// 解析单条数据
					string[] subArray = text.Split('\t');
					Dungeon temp = new Dungeon();
					int j = 0;
					// A row with fewer than five tab fields throws; fields beyond the fifth are
					// ignored.
					int.TryParse(subArray[j++], out temp.id);
					temp.name = subArray[j++];
					temp.desc = subArray[j++];
					int.TryParse(subArray[j++], out temp.costStrength);
					{
						string currStr = subArray[j++];
						if (!string.IsNullOrEmpty(currStr))
						{
							// Level ids are '|'-separated. An unparsable entry becomes 0 but keeps
							// its place, so "3|x|5" yields 3, 0, 5.
							string[] subs2 = currStr.Split('|');
							temp.levelList = new List<int>(subs2.Length);
							for (int w = 0; w < subs2.Length; ++w)
							{
								int value = 0;
								int.TryParse(subs2[w], out value);
								temp.levelList.Add(value);
							}

						}
						else
						{
							// An empty cell takes DefaultValue.ListInt rather than a new list.
							temp.levelList = DefaultValue.ListInt;
						}
					}

					// The last row with a given id wins in the dictionary, while idList records
					// every occurrence.
					datas[temp.id] = temp;
					idList.Add(temp.id);  //无序
				}
			}

		}
	}
}
