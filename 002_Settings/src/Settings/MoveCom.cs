/*
 * Loads movement component rows from tab-separated text into a static table keyed by id. Get
 * invokes the TabFileUtils loader hook on first use and returns a default MoveCom, with isNull
 * true, for unknown ids.
 */
using System.Collections.Generic;


namespace Settings
{
public struct MoveCom : TabFileDataBase
{
	public int id; //数据ID
	public bool forbidCollision; //是否禁止碰撞
	public bool isFixDir; //是否固定朝向
	public int beginFrame; //开始时间
	public int lifeFrame; //持续时间
	public int speed; //速度
	public int acc; //加速度
	public int moveType; //移动类型,0:正北，1:怪物背后，2:子弹方向
	public int knockBack; //击飞类型，0:不及考虑，高于自身体型限制

	private static Dictionary<int, MoveCom> datas;	//int key是唯一ID
	public static List<int> idList;

	public static MoveCom Get(int id)
	{
		if(datas == null)
		{
			var className = "MoveCom";
			TabFileUtils.UseLoadTabFile(className);
		}
		if(datas != null && datas.ContainsKey(id))
		{
			return datas[id];
		}
		return new MoveCom();
	}
	
	public bool isNull
	{
		get { return this.id == 0; }
	}

	public void LoadData(string context)
	{
		var dataStrArray = context.Split('\n');
		var totalCout = dataStrArray.Length;
		datas = new Dictionary<int, MoveCom>(totalCout);
		idList = new List<int>(totalCout);
		for (int i = 0; i < totalCout; i++)
		{
			var dataStr = dataStrArray[i];
			if(!string.IsNullOrEmpty(dataStr))
			{
				var lines = dataStr.Split('\t');
				MoveCom t = new MoveCom();
				int index = 0;
				int.TryParse(lines[index++], out t.id);
				// Flags are true only for the exact cell "1". Anything else, including "true", is
				// false.
				t.forbidCollision = (lines[index++] == "1");
				t.isFixDir = (lines[index++] == "1");
				int.TryParse(lines[index++], out t.beginFrame);
				int.TryParse(lines[index++], out t.lifeFrame);
				int.TryParse(lines[index++], out t.speed);
				int.TryParse(lines[index++], out t.acc);
				int.TryParse(lines[index++], out t.moveType);
				// This is the ninth and last column read. A row with fewer than nine columns
				// throws here or earlier.
				int.TryParse(lines[index++], out t.knockBack);
				datas[t.id] = t;
				idList.Add(t.id);
			}
		}
	}

}
}
