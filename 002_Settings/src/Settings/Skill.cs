/*
 * Loads skill rows from tab-separated text into a static table shared by all Skill values, keyed
 * by id. Get passes "Skill" to the TabFileUtils loader hook while the table is still null, then
 * looks the id up. Three cells are '|'-separated int lists. Clone copies a row and gives each list
 * a new instance, so callers can edit the copy.
 */
using System.Collections.Generic;


namespace Settings
{
public struct Skill : TabFileDataBase
{
	public int id; //数据ID
	public string name; //技能名字
	public int skillType; //技能类型，1:主动技能，2:被动技能
	public int subType; //技能具体类别
	public string desc; //技能描述
	public string icon; //图片
	public string action; //动作
	public bool noneTarget; //是否不需要目标
	public int forwardAngle; //攻击任意目标所转圈的角度
	public bool isFollowTrainHeadDir; //是否跟随火车车头方向
	public List<int> priorMonsterTypeList; //优先怪物
	public int skillCD; //技能冷却
	public int commonCD; //公共冷却时间(影响其他和本技能有公共冷却组的技能)
	public int skillRadius; //技能攻击半径
	public int delayFrame; //延迟发动
	public bool isAimTarget; //是否瞄准目标
	public int formCenter; //效果中心(0:自身，1:目标)
	public List<int> castOffsetList; //施法偏移(0:前后，1:上下，2:左右)
	public int skillForm; //技能表现形式(0:直接伤害对象，1:ray反射型，2:抛物型, 3:环状更新范围型, 4:多攻击点型,5:环状治疗, 6:前方一次性攻击矩形范围, 7:投掷回旋型)
	public int formParam1; //技能形态参数1
	public int formParam2; //技能形态参数2
	public int missileOrder; //子弹引用顺序(0:固定，1:顺序，2:随机)
	public int missileId; //子弹ID
	public int missileCount; //子弹总数量
	public int missileInterFrame; //下一枚子弹发射时间间隔
	public bool isMissileFixBornPos; //子弹是否方向不变
	public List<int> addMoveList; //火车头附加移动列表
	public int sfxId; //特效ID

	/// <summary>
	/// Null until LoadData runs. Duplicate ids keep the last row, while idList records every
	/// occurrence.
	/// </summary>
	private static Dictionary<int, Skill> datas;	//int key是唯一ID
	public static List<int> idList;

	/// <summary>
	/// Calls the hook only while datas is null. After loading, an unknown id returns a default
	/// Skill with id 0, null strings and null lists.
	/// </summary>
	public static Skill Get(int id)
	{
		if(datas == null)
		{
			var className = "Skill";
			TabFileUtils.UseLoadTabFile(className);
		}
		if(datas != null && datas.ContainsKey(id))
		{
			return datas[id];
		}
		return new Skill();
	}
	
	public bool isNull
	{
		get { return this.id == 0; }
	}

	public void LoadData(string context)
	{
		// Each non-empty line is one row. No header line is skipped, so every non-empty line is
		// parsed as data.
		var dataStrArray = context.Split('\n');
		var totalCout = dataStrArray.Length;
		datas = new Dictionary<int, Skill>(totalCout);
		idList = new List<int>(totalCout);
		for (int i = 0; i < totalCout; i++)
		{
			var dataStr = dataStrArray[i];
			if(!string.IsNullOrEmpty(dataStr))
			{
				// Reads 28 columns in field order. Fewer columns throw IndexOutOfRangeException
				// and extra ones are ignored. Text cells such as name and desc are kept exactly as
				// read.
				var lines = dataStr.Split('\t');
				Skill t = new Skill();
				int index = 0;
				int.TryParse(lines[index++], out t.id);
				t.name = lines[index++];
				int.TryParse(lines[index++], out t.skillType);
				int.TryParse(lines[index++], out t.subType);
				t.desc = lines[index++];
				t.icon = lines[index++];
				t.action = lines[index++];
				// Boolean columns are true only for the exact text "1".
				t.noneTarget = (lines[index++] == "1");
				int.TryParse(lines[index++], out t.forwardAngle);
				t.isFollowTrainHeadDir = (lines[index++] == "1");
				// "3|5" gives [3, 5]. "3|" gives [3, 0], since the trailing empty item fails to
				// parse.
				var temppriorMonsterTypeList = lines[index++];
				if(!string.IsNullOrEmpty(temppriorMonsterTypeList))
				{
					var tempArraypriorMonsterTypeList = temppriorMonsterTypeList.Split('|');
					t.priorMonsterTypeList = new List<int>(tempArraypriorMonsterTypeList.Length);
					for(int i_priorMonsterTypeList = 0; i_priorMonsterTypeList < tempArraypriorMonsterTypeList.Length; i_priorMonsterTypeList++)
					{
						var tempStr_priorMonsterTypeList = tempArraypriorMonsterTypeList[i_priorMonsterTypeList];
						int tempTab_priorMonsterTypeList = 0; int.TryParse(tempStr_priorMonsterTypeList, out tempTab_priorMonsterTypeList);
						t.priorMonsterTypeList.Add(tempTab_priorMonsterTypeList);
					}
				}
				else
				{
					// For an empty cell, the shared DefaultValue.ListInt instance is stored, not a
					// fresh list.
					t.priorMonsterTypeList = DefaultValue.ListInt;
				}
				int.TryParse(lines[index++], out t.skillCD);
				int.TryParse(lines[index++], out t.commonCD);
				int.TryParse(lines[index++], out t.skillRadius);
				int.TryParse(lines[index++], out t.delayFrame);
				t.isAimTarget = (lines[index++] == "1");
				int.TryParse(lines[index++], out t.formCenter);
				// Parsed the same way as priorMonsterTypeList.
				var tempcastOffsetList = lines[index++];
				if(!string.IsNullOrEmpty(tempcastOffsetList))
				{
					var tempArraycastOffsetList = tempcastOffsetList.Split('|');
					t.castOffsetList = new List<int>(tempArraycastOffsetList.Length);
					for(int i_castOffsetList = 0; i_castOffsetList < tempArraycastOffsetList.Length; i_castOffsetList++)
					{
						var tempStr_castOffsetList = tempArraycastOffsetList[i_castOffsetList];
						int tempTab_castOffsetList = 0; int.TryParse(tempStr_castOffsetList, out tempTab_castOffsetList);
						t.castOffsetList.Add(tempTab_castOffsetList);
					}
				}
				else
				{
					t.castOffsetList = DefaultValue.ListInt;
				}
				int.TryParse(lines[index++], out t.skillForm);
				int.TryParse(lines[index++], out t.formParam1);
				int.TryParse(lines[index++], out t.formParam2);
				int.TryParse(lines[index++], out t.missileOrder);
				int.TryParse(lines[index++], out t.missileId);
				int.TryParse(lines[index++], out t.missileCount);
				int.TryParse(lines[index++], out t.missileInterFrame);
				t.isMissileFixBornPos = (lines[index++] == "1");
				// Same '|' list parsing. This is the last list column, read before sfxId.
				var tempaddMoveList = lines[index++];
				if(!string.IsNullOrEmpty(tempaddMoveList))
				{
					var tempArrayaddMoveList = tempaddMoveList.Split('|');
					t.addMoveList = new List<int>(tempArrayaddMoveList.Length);
					for(int i_addMoveList = 0; i_addMoveList < tempArrayaddMoveList.Length; i_addMoveList++)
					{
						var tempStr_addMoveList = tempArrayaddMoveList[i_addMoveList];
						int tempTab_addMoveList = 0; int.TryParse(tempStr_addMoveList, out tempTab_addMoveList);
						t.addMoveList.Add(tempTab_addMoveList);
					}
				}
				else
				{
					t.addMoveList = DefaultValue.ListInt;
				}
				int.TryParse(lines[index++], out t.sfxId);
				datas[t.id] = t;
				idList.Add(t.id);
			}
		}
	}

	//使用new通用复制会浅拷贝
	public Skill Clone()
	{
		// Each list is copied through ToArray into a new List, so edits to the clone never reach
		// the stored row or the shared default list. Cloning needs non-null lists, which every row
		// from LoadData has but a default from Get does not.
		return new Skill
		{
			id = this.id,
			name = this.name,
			skillType = this.skillType,
			subType = this.subType,
			desc = this.desc,
			icon = this.icon,
			action = this.action,
			noneTarget = this.noneTarget,
			forwardAngle = this.forwardAngle,
			isFollowTrainHeadDir = this.isFollowTrainHeadDir,
			priorMonsterTypeList = new List<int>(this.priorMonsterTypeList.ToArray()),
			skillCD = this.skillCD,
			commonCD = this.commonCD,
			skillRadius = this.skillRadius,
			delayFrame = this.delayFrame,
			isAimTarget = this.isAimTarget,
			formCenter = this.formCenter,
			castOffsetList = new List<int>(this.castOffsetList.ToArray()),
			skillForm = this.skillForm,
			formParam1 = this.formParam1,
			formParam2 = this.formParam2,
			missileOrder = this.missileOrder,
			missileId = this.missileId,
			missileCount = this.missileCount,
			missileInterFrame = this.missileInterFrame,
			isMissileFixBornPos = this.isMissileFixBornPos,
			addMoveList = new List<int>(this.addMoveList.ToArray()),
			sfxId = this.sfxId,
		};
	}
}
}
