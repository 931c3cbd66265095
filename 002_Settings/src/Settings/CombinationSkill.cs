/*
 * Holds one row of the CombinationSkill table and a static cache of all rows keyed by id, filled
 * by LoadData from tab-separated text. Get calls TabFileUtils.UseLoadTabFile while the cache is
 * null, then returns the row for an id or a default value with id 0 on a miss.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Settings
{
	public struct CombinationSkill : TabFileDataBase
	{
		/// <summary>
		/// 组合技能id
		/// </summary>
		public int id;

		/// <summary>
		/// 配加种类
		/// </summary>
		public int kind;

		/// <summary>
		/// 优先级
		/// </summary>
		public int priorLv;

		public struct st_combinationList
		{
			/// <summary>
			/// 枪械id
			/// </summary>
			public int gunInfoId;

			/// <summary>
			/// 入手数量
			/// </summary>
			public int count;

			/// <summary>
			/// An all-zero pair marks an unused slot and is left out of combinationList; an
			/// unparsable cell counts as zero.
			/// </summary>
			public bool isNull { get { return gunInfoId == 0 && count == 0; } }
		}

		/// <summary>
		/// 组合枪列表
		/// </summary>
		public List<st_combinationList> combinationList;


		static public CombinationSkill Get(int id)
		{
			//如果是空的加载表数据
			if (datas == null)
			{
				const string tableName = "CombinationSkill";
				TabFileUtils.UseLoadTabFile(tableName);
			}
			if (datas != null && datas.ContainsKey(id))
				return datas[id];
			return new CombinationSkill();
		}

		public bool isNull { get { return id == 0; } }

		/// <summary>
		/// Replaced wholesale by each LoadData call.
		/// </summary>
		static private Dictionary<int, CombinationSkill> datas;
		static public List<int> idList;


		public void LoadData(string context)
		{
			string[] datasArray = context.Split('\n');
			int dataLength = datasArray.Length;//实际数据多一行
			datas = new Dictionary<int, CombinationSkill>(dataLength);
			idList = new List<int>(dataLength);
			for (int i = 0; i < dataLength; i++)
			{
				string text = datasArray[i];
				//判断不为空串再继续
				if (!string.IsNullOrEmpty(text))
				{
					// 解析单条数据
					string[] subArray = text.Split('\t');
					CombinationSkill temp = new CombinationSkill();
					int j = 0;
					// Each line needs at least seven tab fields: id, kind, priorLv, then two
					// gun-id/count pairs.
					int.TryParse(subArray[j++], out temp.id);
					int.TryParse(subArray[j++], out temp.kind);
					int.TryParse(subArray[j++], out temp.priorLv);
					temp.combinationList = new List<st_combinationList>();
					// Two pairs are read. For example, pair cells 101, 2, 0, 0 keep only the first
					// pair, so the list has one entry.
					for (int w = 0; w < 2; ++w)
					{
						st_combinationList value;
						int.TryParse(subArray[j++], out value.gunInfoId);
						int.TryParse(subArray[j++], out value.count);
						if (!value.isNull)
							temp.combinationList.Add(value);
					}

					// Duplicate ids overwrite in the dictionary but are appended again to idList.
					datas[temp.id] = temp;
					idList.Add(temp.id);  //无序
				}
			}

		}
	}
}
