/*
 * Holds one row of the Buff table and a static cache of all rows keyed by id. LoadData parses
 * tab-separated text into new Buff values and fills the shared dictionary and id list. Get calls
 * TabFileUtils.UseLoadTabFile while that dictionary is still null, then looks up an id and returns
 * a default Buff (id 0, isNull true) on a miss. Clone copies a row into new lists, so editing the
 * copy's lists leaves the cached row's lists unchanged.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Settings
{
	public struct Buff : TabFileDataBase
	{
		/// <summary>
		/// ID
		/// </summary>
		public int id;

		/// <summary>
		/// 名称
		/// </summary>
		public string name;

		/// <summary>
		/// 是否物理
		/// </summary>
		public int buffType;

		/// <summary>
		/// 百分母万
		/// </summary>
		public int applyRatio;

		/// <summary>
		/// 总持续时间
		/// </summary>
		public int totalFrame;

		/// <summary>
		/// 生效间隔
		/// </summary>
		public int intervalFrame;

		/// <summary>
		/// 最大叠加次数
		/// </summary>
		public int maxOverLapCount;

		/// <summary>
		/// 特效列表
		/// </summary>
		public List<string> effectList;

		/// <summary>
		/// Icon
		/// </summary>
		public string icon;

		/// <summary>
		/// 加成来源
		/// </summary>
		public int addSource;

		/// <summary>
		/// 增加属性基准值
		/// </summary>
		public string hpAddBaseAttrName;

		/// <summary>
		/// 增加属性比例
		/// </summary>
		public int hpAddRatio;

		/// <summary>
		/// One optional attribute bonus, read from four consecutive columns of a row.
		/// </summary>
		public struct st_addAttrList
		{
			/// <summary>
			/// 属性名
			/// </summary>
			public string attrName;

			/// <summary>
			/// 增加属性数值
			/// </summary>
			public int addValue;

			/// <summary>
			/// 基准属性名
			/// </summary>
			public string sourceAttrName;

			/// <summary>
			/// 基准折算比例
			/// </summary>
			public int sourceAttrRatio;

			/// <summary>
			/// True when all four columns were empty or parsed to zero, and LoadData then drops the
			/// entry; a non-numeric addValue or sourceAttrRatio counts as zero here.
			/// </summary>
			public bool isNull { get { return string.IsNullOrEmpty(attrName) && addValue == 0 && string.IsNullOrEmpty(sourceAttrName) && sourceAttrRatio == 0; } }
		}

		/// <summary>
		/// 增加属性
		/// </summary>
		public List<st_addAttrList> addAttrList;


		/// <summary>
		/// A missing id never throws. It yields new Buff(), whose lists are null.
		/// </summary>
		static public Buff Get(int id)
		{
			//如果是空的加载表数据
			if (datas == null)
			{
				const string tableName = "Buff";
				TabFileUtils.UseLoadTabFile(tableName);
			}
			if (datas != null && datas.ContainsKey(id))
				return datas[id];
			return new Buff();
		}

		/// <summary>
		/// Id 0 means absent, so a row whose id cell is 0 or not a number looks the same as a
		/// failed lookup.
		/// </summary>
		public bool isNull { get { return id == 0; } }

		/// <summary>
		/// Null until the first load; each LoadData call replaces it with a new dictionary rather
		/// than merging.
		/// </summary>
		static private Dictionary<int, Buff> datas;
		/// <summary>
		/// Ids in line order. A repeated id appears here again, while the dictionary keeps only the
		/// last row with that id.
		/// </summary>
		static public List<int> idList;


		public void LoadData(string context)
		{
			// Lines split on '\n' only; empty lines, such as the one after a trailing newline, are
			// skipped below but still count toward the capacities.
			string[] datasArray = context.Split('\n');
			int dataLength = datasArray.Length;//实际数据多一行
			datas = new Dictionary<int, Buff>(dataLength);
			idList = new List<int>(dataLength);
			for (int i = 0; i < dataLength; i++)
			{
				string text = datasArray[i];
				//判断不为空串再继续
				if (!string.IsNullOrEmpty(text))
				{
					// 解析单条数据
					string[] subArray = text.Split('\t');
					// Columns are read in fixed order through j, so a row needs at least 16 tab
					// fields or indexing throws IndexOutOfRangeException; a failed int.TryParse
					// leaves the field 0.
					Buff temp = new Buff();
					int j = 0;
					int.TryParse(subArray[j++], out temp.id);
					temp.name = subArray[j++];
					int.TryParse(subArray[j++], out temp.buffType);
					int.TryParse(subArray[j++], out temp.applyRatio);
					int.TryParse(subArray[j++], out temp.totalFrame);
					int.TryParse(subArray[j++], out temp.intervalFrame);
					int.TryParse(subArray[j++], out temp.maxOverLapCount);
					{
						string currStr = subArray[j++];
						if (!string.IsNullOrEmpty(currStr))
						{
							// Effects are comma-separated, so "a,b" gives two entries and "a,,b"
							// keeps an empty middle entry.
							string[] subs2 = currStr.Split(',');
							temp.effectList = new List<string>(subs2.Length);
							for (int w = 0; w < subs2.Length; ++w)
							{
								temp.effectList.Add(subs2[w]);
							}

						}
						else
						{
							// An empty cell takes DefaultValue.ListString instead of a new list.
							temp.effectList = DefaultValue.ListString;
						}
					}
					temp.icon = subArray[j++];
					int.TryParse(subArray[j++], out temp.addSource);
					temp.hpAddBaseAttrName = subArray[j++];
					int.TryParse(subArray[j++], out temp.hpAddRatio);
					temp.addAttrList = new List<st_addAttrList>();
					// Runs once, so addAttrList ends with zero or one entry.
					for (int w = 0; w < 1; ++w)
					{
						st_addAttrList value;
						value.attrName = subArray[j++];
						int.TryParse(subArray[j++], out value.addValue);
						value.sourceAttrName = subArray[j++];
						int.TryParse(subArray[j++], out value.sourceAttrRatio);
						if (!value.isNull)
							temp.addAttrList.Add(value);
					}

					// A later row with the same id overwrites the earlier one.
					datas[temp.id] = temp;
					idList.Add(temp.id);  //无序
				}
			}

		}

		/// <summary>
		/// Expects effectList and addAttrList to be set. A default Buff, such as Get returns on a
		/// miss, has both null, and this throws.
		/// </summary>
		public Buff Clone()
		{
			Buff data = new Buff();
			data.id = id;
			data.name = name;
			data.buffType = buffType;
			data.applyRatio = applyRatio;
			data.totalFrame = totalFrame;
			data.intervalFrame = intervalFrame;
			data.maxOverLapCount = maxOverLapCount;
			data.effectList = new List<string>(effectList.ToArray());
			data.icon = icon;
			data.addSource = addSource;
			data.hpAddBaseAttrName = hpAddBaseAttrName;
			data.hpAddRatio = hpAddRatio;
			data.addAttrList = new List<st_addAttrList>();
			for (int i = 0; i < addAttrList.Count; ++i)
			{
				st_addAttrList value;
				st_addAttrList exta = addAttrList[i];
				value.attrName = exta.attrName;
				value.addValue = exta.addValue;
				value.sourceAttrName = exta.sourceAttrName;
				value.sourceAttrRatio = exta.sourceAttrRatio;
				data.addAttrList.Add(value);
			}
			return data;
		}
	}
}
