/*
 * Loads monster wave rows from tab-separated text into a static id table, and Get loads through
 * the TabFileUtils hook on first use. Each row carries a '|'-separated drop list. It also carries
 * up to four spawn groups, read from fixed trailing columns into the nested st_monsterList struct.
 */
using System.Collections.Generic;


namespace Settings
{
public struct MonsterWave : TabFileDataBase
{
	public int id; //数据ID
	public float time; //时间
	public bool waveKill; //本波是否杀光所有怪物
	public bool clearMonster; //一波结束时清怪
	public int maxCount; //最大怪物数量
	public List<int> dropList; //掉落列表
	public bool directDrop; //是否直接拾取
	public int exp; //这波怪总经验
	public int cameraFollowType; //镜头跟随节点
	public List<st_monsterList> monsterList; //怪物列表

	private static Dictionary<int, MonsterWave> datas;	//int key是唯一ID
	public static List<int> idList;

	public static MonsterWave Get(int id)
	{
		if(datas == null)
		{
			var className = "MonsterWave";
			TabFileUtils.UseLoadTabFile(className);
		}
		if(datas != null && datas.ContainsKey(id))
		{
			return datas[id];
		}
		return new MonsterWave();
	}
	
	public bool isNull
	{
		get { return this.id == 0; }
	}

	public void LoadData(string context)
	{
		var dataStrArray = context.Split('\n');
		var totalCout = dataStrArray.Length;
		datas = new Dictionary<int, MonsterWave>(totalCout);
		idList = new List<int>(totalCout);
		for (int i = 0; i < totalCout; i++)
		{
			var dataStr = dataStrArray[i];
			if(!string.IsNullOrEmpty(dataStr))
			{
				var lines = dataStr.Split('\t');
				MonsterWave t = new MonsterWave();
				int index = 0;
				int.TryParse(lines[index++], out t.id);
				float.TryParse(lines[index++], out t.time);
				t.waveKill = (lines[index++] == "1");
				t.clearMonster = (lines[index++] == "1");
				int.TryParse(lines[index++], out t.maxCount);
				// An empty cell gives the shared DefaultValue.ListInt. "12|x" gives [12, 0]
				// because the failed item becomes 0.
				var tempdropList = lines[index++];
				if(!string.IsNullOrEmpty(tempdropList))
				{
					var tempArraydropList = tempdropList.Split('|');
					t.dropList = new List<int>(tempArraydropList.Length);
					for(int i_dropList = 0; i_dropList < tempArraydropList.Length; i_dropList++)
					{
						var tempStr_dropList = tempArraydropList[i_dropList];
						int tempTab_dropList = 0; int.TryParse(tempStr_dropList, out tempTab_dropList);
						t.dropList.Add(tempTab_dropList);
					}
				}
				else
				{
					t.dropList = DefaultValue.ListInt;
				}
				t.directDrop = (lines[index++] == "1");
				int.TryParse(lines[index++], out t.exp);
				int.TryParse(lines[index++], out t.cameraFollowType);
				t.monsterList = new List<st_monsterList>();
				// Always consumes 4 groups of 3 columns (id, level, count), so a row needs at
				// least 21 columns. A group whose three values are all 0 is dropped. Groups "101 5
				// 3" and "0 0 0" give one entry, so monsterList holds 0 to 4 items.
				for(int i_monsterList = 0; i_monsterList < 4; i_monsterList++)
				{
					st_monsterList tempmonsterList = new st_monsterList();
					int.TryParse(lines[index++], out tempmonsterList.id);
					int.TryParse(lines[index++], out tempmonsterList.level);
					int.TryParse(lines[index++], out tempmonsterList.count);
					if (!tempmonsterList.isNull)
					{
						t.monsterList.Add(tempmonsterList);
					}
				}
				datas[t.id] = t;
				idList.Add(t.id);
			}
		}
	}

	/// <summary>
	/// One spawn group. isNull is true only when id, level and count are all 0, so a group with
	/// just a count is kept.
	/// </summary>
	public struct st_monsterList
	{
		public int id; //怪物ID
		public int level; //怪物等级
		public int count; //刷出数量

		public bool isNull
		{
			get { return this.id == 0 && this.level == 0 && this.count == 0; }
		}
	}

}
}
