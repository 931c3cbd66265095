/*
 * Loads rush configuration rows from tab-separated text into a static table keyed by id, and Get
 * calls the TabFileUtils loader hook with "Rush" on first use. Two cells, the buff ids and move
 * component ids, are '|'-separated int lists. Either one gets the shared DefaultValue.ListInt when
 * empty.
 */
using System.Collections.Generic;


namespace Settings
{
public struct Rush : TabFileDataBase
{
	public int id; //数据ID
	public int readyFrames; //准备冲刺的时间
	public int quitCountDownFrames; //退出时间
	public int addRushSpeed; //增加冲刺速度指提升的冲刺速度比例
	public int perFrameCollisionReduceSpeed; //每帧冲撞受阻减少的速度
	public int perFrameStopReduceSpeed; //每帧运动停止按比例减少当前冲刺速度
	public List<int> buffIdList; //包含的Buff列表
	public int affectRatio; //影响范围比(1000分比)
	public List<int> moveComIdList; //附加移动列表

	/// <summary>
	/// Each LoadData call replaces it as a whole, so ids absent from the new text are no longer
	/// found.
	/// </summary>
	private static Dictionary<int, Rush> datas;	//int key是唯一ID
	public static List<int> idList;

	/// <summary>
	/// Unknown ids give a default Rush whose list fields are null, not empty.
	/// </summary>
	public static Rush Get(int id)
	{
		if(datas == null)
		{
			var className = "Rush";
			TabFileUtils.UseLoadTabFile(className);
		}
		if(datas != null && datas.ContainsKey(id))
		{
			return datas[id];
		}
		return new Rush();
	}
	
	public bool isNull
	{
		get { return this.id == 0; }
	}

	public void LoadData(string context)
	{
		var dataStrArray = context.Split('\n');
		var totalCout = dataStrArray.Length;
		datas = new Dictionary<int, Rush>(totalCout);
		idList = new List<int>(totalCout);
		for (int i = 0; i < totalCout; i++)
		{
			var dataStr = dataStrArray[i];
			if(!string.IsNullOrEmpty(dataStr))
			{
				var lines = dataStr.Split('\t');
				Rush t = new Rush();
				int index = 0;
				int.TryParse(lines[index++], out t.id);
				int.TryParse(lines[index++], out t.readyFrames);
				int.TryParse(lines[index++], out t.quitCountDownFrames);
				int.TryParse(lines[index++], out t.addRushSpeed);
				int.TryParse(lines[index++], out t.perFrameCollisionReduceSpeed);
				int.TryParse(lines[index++], out t.perFrameStopReduceSpeed);
				// "2001|2002" gives [2001, 2002]. A non-numeric item becomes 0 rather than being
				// skipped.
				var tempbuffIdList = lines[index++];
				if(!string.IsNullOrEmpty(tempbuffIdList))
				{
					var tempArraybuffIdList = tempbuffIdList.Split('|');
					t.buffIdList = new List<int>(tempArraybuffIdList.Length);
					for(int i_buffIdList = 0; i_buffIdList < tempArraybuffIdList.Length; i_buffIdList++)
					{
						var tempStr_buffIdList = tempArraybuffIdList[i_buffIdList];
						int tempTab_buffIdList = 0; int.TryParse(tempStr_buffIdList, out tempTab_buffIdList);
						t.buffIdList.Add(tempTab_buffIdList);
					}
				}
				else
				{
					t.buffIdList = DefaultValue.ListInt;
				}
				int.TryParse(lines[index++], out t.affectRatio);
				// Parsed the same way as buffIdList. This is the ninth and last column read.
				var tempmoveComIdList = lines[index++];
				if(!string.IsNullOrEmpty(tempmoveComIdList))
				{
					var tempArraymoveComIdList = tempmoveComIdList.Split('|');
					t.moveComIdList = new List<int>(tempArraymoveComIdList.Length);
					for(int i_moveComIdList = 0; i_moveComIdList < tempArraymoveComIdList.Length; i_moveComIdList++)
					{
						var tempStr_moveComIdList = tempArraymoveComIdList[i_moveComIdList];
						int tempTab_moveComIdList = 0; int.TryParse(tempStr_moveComIdList, out tempTab_moveComIdList);
						t.moveComIdList.Add(tempTab_moveComIdList);
					}
				}
				else
				{
					t.moveComIdList = DefaultValue.ListInt;
				}
				datas[t.id] = t;
				idList.Add(t.id);
			}
		}
	}

}
}
