/*
 * Loads per-panel sound rows from tab-separated text into a static table keyed by id. Each row
 * holds a UI name, BGM, volume and loop settings, and open and close sound addresses. The first
 * Get loads the table through the TabFileUtils hook.
 */
using System.Collections.Generic;


namespace Settings
{
public struct SoundPanel : TabFileDataBase
{
	public int id; //数据ID
	public string uiName; //UI名字
	public bool isBGM; //是否要替换BGM
	public float volume; //音量
	public bool isLoop; //是否循环
	public string opSoundUrl; //打开音效地址
	public string clSoundUrl; //关闭音效地址

	private static Dictionary<int, SoundPanel> datas;	//int key是唯一ID
	public static List<int> idList;

	public static SoundPanel Get(int id)
	{
		if(datas == null)
		{
			var className = "SoundPanel";
			TabFileUtils.UseLoadTabFile(className);
		}
		if(datas != null && datas.ContainsKey(id))
		{
			return datas[id];
		}
		return new SoundPanel();
	}
	
	public bool isNull
	{
		get { return this.id == 0; }
	}

	public void LoadData(string context)
	{
		var dataStrArray = context.Split('\n');
		var totalCout = dataStrArray.Length;
		datas = new Dictionary<int, SoundPanel>(totalCout);
		idList = new List<int>(totalCout);
		for (int i = 0; i < totalCout; i++)
		{
			var dataStr = dataStrArray[i];
			if(!string.IsNullOrEmpty(dataStr))
			{
				var lines = dataStr.Split('\t');
				SoundPanel t = new SoundPanel();
				int index = 0;
				int.TryParse(lines[index++], out t.id);
				t.uiName = lines[index++];
				// True only for the exact cell "1".
				t.isBGM = (lines[index++] == "1");
				float.TryParse(lines[index++], out t.volume);
				t.isLoop = (lines[index++] == "1");
				t.opSoundUrl = lines[index++];
				// This is the seventh and last column. A row with fewer columns throws
				// IndexOutOfRangeException.
				t.clSoundUrl = lines[index++];
				datas[t.id] = t;
				idList.Add(t.id);
			}
		}
	}

}
}
