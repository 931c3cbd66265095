/*
 * Loads scene obstacle rows, each an id with a type and two integer parameters, from tab-separated
 * text into a static table. The first Get loads it through the TabFileUtils hook.
 */
using System.Collections.Generic;


namespace Settings
{
public struct SceneObsInfo : TabFileDataBase
{
	public int id; //数据ID
	public int type; //障碍类型
	public int param1; //参数1
	public int param2; //参数2

	private static Dictionary<int, SceneObsInfo> datas;	//int key是唯一ID
	public static List<int> idList;

	public static SceneObsInfo Get(int id)
	{
		if(datas == null)
		{
			var className = "SceneObsInfo";
			TabFileUtils.UseLoadTabFile(className);
		}
		if(datas != null && datas.ContainsKey(id))
		{
			return datas[id];
		}
		return new SceneObsInfo();
	}
	
	public bool isNull
	{
		get { return this.id == 0; }
	}

	public void LoadData(string context)
	{
		var dataStrArray = context.Split('\n');
		var totalCout = dataStrArray.Length;
		datas = new Dictionary<int, SceneObsInfo>(totalCout);
		idList = new List<int>(totalCout);
		for (int i = 0; i < totalCout; i++)
		{
			var dataStr = dataStrArray[i];
			if(!string.IsNullOrEmpty(dataStr))
			{
				var lines = dataStr.Split('\t');
				SceneObsInfo t = new SceneObsInfo();
				int index = 0;
				// A row whose id fails to parse is stored under key 0, so Get(0) can return it and
				// isNull reports it as empty.
				int.TryParse(lines[index++], out t.id);
				int.TryParse(lines[index++], out t.type);
				int.TryParse(lines[index++], out t.param1);
				int.TryParse(lines[index++], out t.param2);
				datas[t.id] = t;
				idList.Add(t.id);
			}
		}
	}

}
}
