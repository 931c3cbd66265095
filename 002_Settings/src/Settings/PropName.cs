/*
 * Loads property-name rows (display texts, icon, variable name, initial and maximum values) from
 * tab-separated text into a static table keyed by id. The first Get loads it through the
 * TabFileUtils hook.
 */
using System.Collections.Generic;


namespace Settings
{
public struct PropName : TabFileDataBase
{
	public int id; //数据ID
	public string name; //属性名字
	public string icon; //图片
	public string showName; //显示名字
	public string attrName; //属性变量名字
	public int init; //初始值
	public int maxLimit; //最大值

	private static Dictionary<int, PropName> datas;	//int key是唯一ID
	public static List<int> idList;

	public static PropName Get(int id)
	{
		if(datas == null)
		{
			var className = "PropName";
			TabFileUtils.UseLoadTabFile(className);
		}
		if(datas != null && datas.ContainsKey(id))
		{
			return datas[id];
		}
		return new PropName();
	}
	
	public bool isNull
	{
		get { return this.id == 0; }
	}

	public void LoadData(string context)
	{
		var dataStrArray = context.Split('\n');
		var totalCout = dataStrArray.Length;
		datas = new Dictionary<int, PropName>(totalCout);
		idList = new List<int>(totalCout);
		for (int i = 0; i < totalCout; i++)
		{
			var dataStr = dataStrArray[i];
			if(!string.IsNullOrEmpty(dataStr))
			{
				var lines = dataStr.Split('\t');
				PropName t = new PropName();
				int index = 0;
				int.TryParse(lines[index++], out t.id);
				// Text cells are stored as read, without trimming. An empty cell gives an empty
				// string, not null.
				t.name = lines[index++];
				t.icon = lines[index++];
				t.showName = lines[index++];
				t.attrName = lines[index++];
				int.TryParse(lines[index++], out t.init);
				int.TryParse(lines[index++], out t.maxLimit);
				datas[t.id] = t;
				idList.Add(t.id);
			}
		}
	}

}
}
