/*
 * Loads sound event rows (clip address, music flag, volume, loop flag) from tab-separated text
 * into a static table keyed by id. The first Get loads it through the TabFileUtils hook.
 */
using System.Collections.Generic;


namespace Settings
{
public struct SoundEvent : TabFileDataBase
{
	public int id; //数据ID
	public string soundUrl; //音频地址
	public bool isBgm; //是否音乐
	public float volume; //音量
	public bool isLoop; //是否循环播放

	private static Dictionary<int, SoundEvent> datas;	//int key是唯一ID
	public static List<int> idList;

	public static SoundEvent Get(int id)
	{
		if(datas == null)
		{
			var className = "SoundEvent";
			TabFileUtils.UseLoadTabFile(className);
		}
		if(datas != null && datas.ContainsKey(id))
		{
			return datas[id];
		}
		return new SoundEvent();
	}
	
	public bool isNull
	{
		get { return this.id == 0; }
	}

	public void LoadData(string context)
	{
		var dataStrArray = context.Split('\n');
		var totalCout = dataStrArray.Length;
		datas = new Dictionary<int, SoundEvent>(totalCout);
		idList = new List<int>(totalCout);
		for (int i = 0; i < totalCout; i++)
		{
			var dataStr = dataStrArray[i];
			if(!string.IsNullOrEmpty(dataStr))
			{
				var lines = dataStr.Split('\t');
				SoundEvent t = new SoundEvent();
				int index = 0;
				int.TryParse(lines[index++], out t.id);
				t.soundUrl = lines[index++];
				t.isBgm = (lines[index++] == "1");
				// float.TryParse uses the current culture, so "0.5" parses only where '.' is the
				// decimal separator. Failure leaves 0.
				float.TryParse(lines[index++], out t.volume);
				t.isLoop = (lines[index++] == "1");
				datas[t.id] = t;
				idList.Add(t.id);
			}
		}
	}

}
}
