/*
 * Loads level experience rows, each an id and an exp value, from tab-separated text into a static
 * table keyed by id. Get loads through the TabFileUtils hook on first use and returns exp 0 for
 * unknown ids.
 */
using System.Collections.Generic;


namespace Settings
{
public struct TrainLevelExp : TabFileDataBase
{
	public int id; //数据ID
	public int exp; //升级所需经验

	private static Dictionary<int, TrainLevelExp> datas;	//int key是唯一ID
	public static List<int> idList;

	public static TrainLevelExp Get(int id)
	{
		if(datas == null)
		{
			var className = "TrainLevelExp";
			TabFileUtils.UseLoadTabFile(className);
		}
		if(datas != null && datas.ContainsKey(id))
		{
			return datas[id];
		}
		return new TrainLevelExp();
	}
	
	public bool isNull
	{
		get { return this.id == 0; }
	}

	public void LoadData(string context)
	{
		var dataStrArray = context.Split('\n');
		var totalCout = dataStrArray.Length;
		datas = new Dictionary<int, TrainLevelExp>(totalCout);
		idList = new List<int>(totalCout);
		for (int i = 0; i < totalCout; i++)
		{
			var dataStr = dataStrArray[i];
			if(!string.IsNullOrEmpty(dataStr))
			{
				var lines = dataStr.Split('\t');
				TrainLevelExp t = new TrainLevelExp();
				int index = 0;
				int.TryParse(lines[index++], out t.id);
				// Only the first two columns are read, and any further columns are ignored.
				int.TryParse(lines[index++], out t.exp);
				datas[t.id] = t;
				idList.Add(t.id);
			}
		}
	}

}
}
