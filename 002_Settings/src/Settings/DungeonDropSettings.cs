/*
 * Holds one row of the DungeonDropSettings table and a static cache of rows keyed by id. LoadData
 * reads six tab-separated columns from each non-empty line into the cache and idList. Get calls
 * TabFileUtils.UseLoadTabFile while the cache is null and returns a default value with id 0 when
 * the id is absent.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Settings
{
	public struct DungeonDropSettings : TabFileDataBase
	{
		/// <summary>
		/// id
		/// </summary>
		public int id;

		/// <summary>
		/// 类型 1机甲随机 2关卡经验 3指定关卡 4指定玩家 5指定士兵 
		/// </summary>
		public int dropType;

		/// <summary>
		/// 总经验
		/// </summary>
		public int expLevel;

		/// <summary>
		/// 数量
		/// </summary>
		public int maxNum;

		/// <summary>
		/// 参数1
		/// </summary>
		public int param;

		/// <summary>
		/// 参数2
		/// </summary>
		public string strParam;


		static public DungeonDropSettings Get(int id)
		{
			//如果是空的加载表数据
			if (datas == null)
			{
				const string tableName = "DungeonDropSettings";
				TabFileUtils.UseLoadTabFile(tableName);
			}
			if (datas != null && datas.ContainsKey(id))
				return datas[id];
			return new DungeonDropSettings();
		}

		public bool isNull { get { return id == 0; } }

		static private Dictionary<int, DungeonDropSettings> datas;
		static public List<int> idList;


		public void LoadData(string context)
		{
			string[] datasArray = context.Split('\n');
			int dataLength = datasArray.Length;//实际数据多一行
			// The capacity counts every split line, including empty ones that are skipped.
			datas = new Dictionary<int, DungeonDropSettings>(dataLength);
			idList = new List<int>(dataLength);
			for (int i = 0; i < dataLength; i++)
			{
				string text = datasArray[i];
				//判断不为空串再继续
				if (!string.IsNullOrEmpty(text))
				{
					// 解析单条数据
					string[] subArray = text.Split('\t');
					DungeonDropSettings temp = new DungeonDropSettings();
					int j = 0;
					// Six columns in fixed order, and a failed parse leaves 0. A non-numeric id
					// stores the row under key 0, which isNull treats as absent.
					int.TryParse(subArray[j++], out temp.id);
					int.TryParse(subArray[j++], out temp.dropType);
					int.TryParse(subArray[j++], out temp.expLevel);
					int.TryParse(subArray[j++], out temp.maxNum);
					int.TryParse(subArray[j++], out temp.param);
					// strParam keeps the raw cell text without parsing.
					temp.strParam = subArray[j++];

					// Duplicate ids overwrite the dictionary entry but repeat in idList.
					datas[temp.id] = temp;
					idList.Add(temp.id);  //无序
				}
			}

		}
	}
}
