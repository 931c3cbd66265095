/*
 * Holds one row of the DungeonLevel table and a static cache of rows keyed by id. LoadData reads
 * twelve tab-separated columns per non-empty line, splitting two '|'-separated int lists and a 0/1
 * flag. Get calls TabFileUtils.UseLoadTabFile while the cache is null and returns a default
 * DungeonLevel (id 0, null lists, defaultCarriage false) on a miss.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Settings
{
	public struct DungeonLevel : TabFileDataBase
	{
		/// <summary>
		/// ID_关卡ID
		/// </summary>
		public int id;

		/// <summary>
		/// 页内id
		/// </summary>
		public int smallId;

		/// <summary>
		/// 编号
		/// </summary>
		public string name;

		/// <summary>
		/// 资源名
		/// </summary>
		public string sceneResName;

		/// <summary>
		/// 怪物波次
		/// </summary>
		public List<int> monsterWave;

		/// <summary>
		/// 可强化次数列表
		/// </summary>
		public List<int> strengthenList;

		/// <summary>
		/// 是否使用默认车厢
		/// </summary>
		public bool defaultCarriage;

		/// <summary>
		/// 固定奖励
		/// </summary>
		public int dropID;

		/// <summary>
		/// 奖池最大值
		/// </summary>
		public int poolMaxGunNum;

		/// <summary>
		/// 最大奖励值
		/// </summary>
		public int maxUnlockGunNum;

		/// <summary>
		/// 属性掉落最大数量
		/// </summary>
		public int maxDropAttrNum;

		/// <summary>
		/// 额外奖励
		/// </summary>
		public int extraDropID;


		static public DungeonLevel Get(int id)
		{
			//如果是空的加载表数据
			if (datas == null)
			{
				const string tableName = "DungeonLevel";
				TabFileUtils.UseLoadTabFile(tableName);
			}
			if (datas != null && datas.ContainsKey(id))
				return datas[id];
			return new DungeonLevel();
		}

		/// <summary>
		/// A level whose id cell is 0 or non-numeric reads as absent here.
		/// </summary>
		public bool isNull { get { return id == 0; } }

		static private Dictionary<int, DungeonLevel> datas;
		static public List<int> idList;


		public void LoadData(string context)
		{
			string[] datasArray = context.Split('\n');
			int dataLength = datasArray.Length;//实际数据多一行
			datas = new Dictionary<int, DungeonLevel>(dataLength);
			idList = new List<int>(dataLength);
			for (int i = 0; i < dataLength; i++)
			{
				string text = datasArray[i];
				//判断不为空串再继续
				if (!string.IsNullOrEmpty(text))
				{
					// 解析单条数据
					string[] subArray = text.Split('\t');
					DungeonLevel temp = new DungeonLevel();
					int j = 0;
					// Twelve columns in fixed order: the two lists come fifth and sixth and the
					// flag seventh; fewer fields throw IndexOutOfRangeException.
					int.TryParse(subArray[j++], out temp.id);
					int.TryParse(subArray[j++], out temp.smallId);
					temp.name = subArray[j++];
					temp.sceneResName = subArray[j++];
					{
						string currStr = subArray[j++];
						if (!string.IsNullOrEmpty(currStr))
						{
							// Waves are '|'-separated, and an unparsable entry stays in place as
							// 0; for example, "10|a|12" gives 10, 0, 12.
							string[] subs2 = currStr.Split('|');
							temp.monsterWave = new List<int>(subs2.Length);
							for (int w = 0; w < subs2.Length; ++w)
							{
								int value = 0;
								int.TryParse(subs2[w], out value);
								temp.monsterWave.Add(value);
							}

						}
						else
						{
							// An empty cell takes DefaultValue.ListInt instead of a new list.
							temp.monsterWave = DefaultValue.ListInt;
						}
					}
					{
						string currStr = subArray[j++];
						if (!string.IsNullOrEmpty(currStr))
						{
							// Parsed the same way as monsterWave, from the next column.
							string[] subs2 = currStr.Split('|');
							temp.strengthenList = new List<int>(subs2.Length);
							for (int w = 0; w < subs2.Length; ++w)
							{
								int value = 0;
								int.TryParse(subs2[w], out value);
								temp.strengthenList.Add(value);
							}

						}
						else
						{
							temp.strengthenList = DefaultValue.ListInt;
						}
					}
					// True only when the cell is exactly "1"; "0", empty or "true" all give false.
					temp.defaultCarriage = subArray[j++] == "1";
					int.TryParse(subArray[j++], out temp.dropID);
					int.TryParse(subArray[j++], out temp.poolMaxGunNum);
					int.TryParse(subArray[j++], out temp.maxUnlockGunNum);
					int.TryParse(subArray[j++], out temp.maxDropAttrNum);
					int.TryParse(subArray[j++], out temp.extraDropID);

					// A repeated id overwrites the stored row but is appended to idList again.
					datas[temp.id] = temp;
					idList.Add(temp.id);  //无序
				}
			}

		}
	}
}
