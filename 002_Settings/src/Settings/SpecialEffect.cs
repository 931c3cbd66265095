/*
 * Loads visual effect rows (lifetime, scale, object name, hide animation and its timing) from
 * tab-separated text into a static table keyed by id. The first Get loads it through the
 * TabFileUtils hook.
 */
using System.Collections.Generic;


namespace Settings
{
public struct SpecialEffect : TabFileDataBase
{
	public int id; //数据ID
	public float lifeTime; //特效存活时间
	public float scale; //缩放范围
	public string name; //特效的对象名称
	public string hideAnimName; //隐藏动画的名称
	public float hideTime; //距离结束还有隐藏时间

	private static Dictionary<int, SpecialEffect> datas;	//int key是唯一ID
	public static List<int> idList;

	public static SpecialEffect Get(int id)
	{
		if(datas == null)
		{
			var className = "SpecialEffect";
			TabFileUtils.UseLoadTabFile(className);
		}
		if(datas != null && datas.ContainsKey(id))
		{
			return datas[id];
		}
		return new SpecialEffect();
	}
	
	public bool isNull
	{
		get { return this.id == 0; }
	}

	public void LoadData(string context)
	{
		var dataStrArray = context.Split('\n');
		var totalCout = dataStrArray.Length;
		datas = new Dictionary<int, SpecialEffect>(totalCout);
		idList = new List<int>(totalCout);
		for (int i = 0; i < totalCout; i++)
		{
			var dataStr = dataStrArray[i];
			if(!string.IsNullOrEmpty(dataStr))
			{
				var lines = dataStr.Split('\t');
				SpecialEffect t = new SpecialEffect();
				int index = 0;
				int.TryParse(lines[index++], out t.id);
				// Float cells use the current culture. An unparsable value leaves 0.
				float.TryParse(lines[index++], out t.lifeTime);
				float.TryParse(lines[index++], out t.scale);
				t.name = lines[index++];
				t.hideAnimName = lines[index++];
				float.TryParse(lines[index++], out t.hideTime);
				// A later row with the same id overwrites this one here, but both ids stay in
				// idList.
				datas[t.id] = t;
				idList.Add(t.id);
			}
		}
	}

}
}
