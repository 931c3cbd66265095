/*
 * Loads train appearance rows, each a resource name and a '|'-separated int color list, from
 * tab-separated text into a static table keyed by id. The first Get loads it through the
 * TabFileUtils hook.
 */
using System.Collections.Generic;


namespace Settings
{
public struct TrainGuise : TabFileDataBase
{
	public int id; //数据ID
	public string resName; //资源名称
	public List<int> color; //颜色

	private static Dictionary<int, TrainGuise> datas;	//int key是唯一ID
	public static List<int> idList;

	public static TrainGuise Get(int id)
	{
		if(datas == null)
		{
			var className = "TrainGuise";
			TabFileUtils.UseLoadTabFile(className);
		}
		if(datas != null && datas.ContainsKey(id))
		{
			return datas[id];
		}
		return new TrainGuise();
	}
	
	public bool isNull
	{
		get { return this.id == 0; }
	}

	public void LoadData(string context)
	{
		var dataStrArray = context.Split('\n');
		var totalCout = dataStrArray.Length;
		datas = new Dictionary<int, TrainGuise>(totalCout);
		idList = new List<int>(totalCout);
		for (int i = 0; i < totalCout; i++)
		{
			var dataStr = dataStrArray[i];
			if(!string.IsNullOrEmpty(dataStr))
			{
				var lines = dataStr.Split('\t');
				TrainGuise t = new TrainGuise();
				int index = 0;
				int.TryParse(lines[index++], out t.id);
				t.resName = lines[index++];
				// "1|2|3" gives [1, 2, 3]. Each item that fails to parse adds 0, which keeps later
				// items in their positions.
				var tempcolor = lines[index++];
				if(!string.IsNullOrEmpty(tempcolor))
				{
					var tempArraycolor = tempcolor.Split('|');
					t.color = new List<int>(tempArraycolor.Length);
					for(int i_color = 0; i_color < tempArraycolor.Length; i_color++)
					{
						var tempStr_color = tempArraycolor[i_color];
						int tempTab_color = 0; int.TryParse(tempStr_color, out tempTab_color);
						t.color.Add(tempTab_color);
					}
				}
				else
				{
					// Every row with a blank color cell points at the same shared
					// DefaultValue.ListInt object.
					t.color = DefaultValue.ListInt;
				}
				datas[t.id] = t;
				idList.Add(t.id);
			}
		}
	}

}
}
