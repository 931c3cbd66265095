/*
 * Loads monster appearance rows (id, icon, resource name, scale) from tab-separated text into a
 * static id table. Get triggers loading through the TabFileUtils hook on first use and returns a
 * default value with id 0 for unknown ids.
 */
using System.Collections.Generic;


namespace Settings
{
public struct MonsterGuise : TabFileDataBase
{
	public int id; //数据ID
	public string icon; //图标
	public string resName; //模型资源
	public float scale; //美术资源缩放

	private static Dictionary<int, MonsterGuise> datas;	//int key是唯一ID
	public static List<int> idList;

	public static MonsterGuise Get(int id)
	{
		if(datas == null)
		{
			var className = "MonsterGuise";
			TabFileUtils.UseLoadTabFile(className);
		}
		if(datas != null && datas.ContainsKey(id))
		{
			return datas[id];
		}
		return new MonsterGuise();
	}
	
	public bool isNull
	{
		get { return this.id == 0; }
	}

	public void LoadData(string context)
	{
		var dataStrArray = context.Split('\n');
		var totalCout = dataStrArray.Length;
		datas = new Dictionary<int, MonsterGuise>(totalCout);
		idList = new List<int>(totalCout);
		for (int i = 0; i < totalCout; i++)
		{
			var dataStr = dataStrArray[i];
			// Only non-empty lines become rows, and each needs at least four columns.
			if(!string.IsNullOrEmpty(dataStr))
			{
				var lines = dataStr.Split('\t');
				MonsterGuise t = new MonsterGuise();
				int index = 0;
				int.TryParse(lines[index++], out t.id);
				t.icon = lines[index++];
				t.resName = lines[index++];
				// Parsed with the current culture. An unparsable scale stays 0.
				float.TryParse(lines[index++], out t.scale);
				datas[t.id] = t;
				idList.Add(t.id);
			}
		}
	}

}
}
