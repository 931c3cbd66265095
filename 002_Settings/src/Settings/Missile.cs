/*
 * Turns tab-separated projectile rows into Missile values kept in a static table shared by all
 * instances. Get triggers loading on first use by passing "Missile" to the
 * TabFileUtils.UseLoadTabFile hook, then looks the id up. LoadData fills the table and id list,
 * replacing earlier contents. Clone copies a row and gives it its own list instances.
 */
using System.Collections.Generic;


namespace Settings
{
public struct Missile : TabFileDataBase
{
	public int id; //数据ID
	public int flyType; //子弹飞行模式，0:直线飞行到目标位置，1:追踪飞行
	public int flySpeed; //飞行速度
	public int lifeFrame; //生存时间
	public int param1; //功能参数1
	public bool isFollowTarget; //是否跟踪目标
	public int delayFollowTargetFrame; //延迟跟踪目标时间
	public int followTargetAngleSpeed; //跟踪速度(如果为正转向方向顺时针，负逆时针)
	public int aliveSkillId; //存活技能(子弹每隔一段时间就会触发技能)
	public int aliveIntervalFrame; //每次触发技能的间隔保持(如果intervalFrame大于buffIntervalFrame则失效，一秒60帧)
	public int hitSkillId; //命中技能(子弹命中后就会触发技能)
	public int vanishedSkillId; //消失技能(子弹消失的时候会触发技能)
	public int hitCount; //命中几次才会消失
	public bool isAutoRefindTarget; //目标不存在时是否自动寻找新目标
	public bool moveCoord; //被击的怪是否会被位移
	public List<int> hitMoveList; //附加移动位移列表
	public int collideRadius; //子弹碰撞半径(开立方根)
	public int affectRatio; //范围影响占比(1000分比)
	public int hitCDFrame; //两次命中间隔
	public List<int> buffIdList; //包含的Buff列表列表
	public int sfxId; //子弹特效
	public int warningSfxId; //子弹预警特效

	/// <summary>
	/// Null until LoadData runs, and Get treats null as not yet loaded. If an id repeats, the later
	/// row replaces the earlier one.
	/// </summary>
	private static Dictionary<int, Missile> datas;	//int key是唯一ID
	/// <summary>
	/// Ids in file order. A repeated id is listed twice even though datas keeps only one row for
	/// it.
	/// </summary>
	public static List<int> idList;

	/// <summary>
	/// The hook must be assigned before the first call, since invoking a null delegate throws. An
	/// unknown id yields a default Missile with id 0, so isNull is true and both lists are null.
	/// </summary>
	public static Missile Get(int id)
	{
		if(datas == null)
		{
			var className = "Missile";
			TabFileUtils.UseLoadTabFile(className);
		}
		if(datas != null && datas.ContainsKey(id))
		{
			return datas[id];
		}
		return new Missile();
	}
	
	public bool isNull
	{
		get { return this.id == 0; }
	}

	public void LoadData(string context)
	{
		// Splits on '\n' only. The capacity counts blank lines too, and those are skipped below.
		var dataStrArray = context.Split('\n');
		var totalCout = dataStrArray.Length;
		datas = new Dictionary<int, Missile>(totalCout);
		idList = new List<int>(totalCout);
		for (int i = 0; i < totalCout; i++)
		{
			var dataStr = dataStrArray[i];
			if(!string.IsNullOrEmpty(dataStr))
			{
				// Reads 22 columns in field order. A shorter row throws IndexOutOfRangeException,
				// extra columns are ignored, and a number that fails to parse leaves its field 0.
				var lines = dataStr.Split('\t');
				Missile t = new Missile();
				int index = 0;
				int.TryParse(lines[index++], out t.id);
				int.TryParse(lines[index++], out t.flyType);
				int.TryParse(lines[index++], out t.flySpeed);
				int.TryParse(lines[index++], out t.lifeFrame);
				int.TryParse(lines[index++], out t.param1);
				// Only the exact text "1" gives true.
				t.isFollowTarget = (lines[index++] == "1");
				int.TryParse(lines[index++], out t.delayFollowTargetFrame);
				int.TryParse(lines[index++], out t.followTargetAngleSpeed);
				int.TryParse(lines[index++], out t.aliveSkillId);
				int.TryParse(lines[index++], out t.aliveIntervalFrame);
				int.TryParse(lines[index++], out t.hitSkillId);
				int.TryParse(lines[index++], out t.vanishedSkillId);
				int.TryParse(lines[index++], out t.hitCount);
				t.isAutoRefindTarget = (lines[index++] == "1");
				t.moveCoord = (lines[index++] == "1");
				// The cell holds '|'-separated ints: "3|7" gives [3, 7], and "3||7" gives [3, 0,
				// 7].
				var temphitMoveList = lines[index++];
				if(!string.IsNullOrEmpty(temphitMoveList))
				{
					var tempArrayhitMoveList = temphitMoveList.Split('|');
					t.hitMoveList = new List<int>(tempArrayhitMoveList.Length);
					for(int i_hitMoveList = 0; i_hitMoveList < tempArrayhitMoveList.Length; i_hitMoveList++)
					{
						var tempStr_hitMoveList = tempArrayhitMoveList[i_hitMoveList];
						int tempTab_hitMoveList = 0; int.TryParse(tempStr_hitMoveList, out tempTab_hitMoveList);
						t.hitMoveList.Add(tempTab_hitMoveList);
					}
				}
				else
				{
					// Empty cells share the single DefaultValue.ListInt instance instead of
					// getting a new list.
					t.hitMoveList = DefaultValue.ListInt;
				}
				int.TryParse(lines[index++], out t.collideRadius);
				int.TryParse(lines[index++], out t.affectRatio);
				int.TryParse(lines[index++], out t.hitCDFrame);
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
				int.TryParse(lines[index++], out t.sfxId);
				int.TryParse(lines[index++], out t.warningSfxId);
				datas[t.id] = t;
				idList.Add(t.id);
			}
		}
	}

	//使用new通用复制会浅拷贝
	public Missile Clone()
	{
		// ToArray into a new List gives the clone separate lists, even when the source held the
		// shared default. Rows from LoadData never have null lists, but a default value from a
		// missed Get does, and it cannot be cloned.
		return new Missile
		{
			id = this.id,
			flyType = this.flyType,
			flySpeed = this.flySpeed,
			lifeFrame = this.lifeFrame,
			param1 = this.param1,
			isFollowTarget = this.isFollowTarget,
			delayFollowTargetFrame = this.delayFollowTargetFrame,
			followTargetAngleSpeed = this.followTargetAngleSpeed,
			aliveSkillId = this.aliveSkillId,
			aliveIntervalFrame = this.aliveIntervalFrame,
			hitSkillId = this.hitSkillId,
			vanishedSkillId = this.vanishedSkillId,
			hitCount = this.hitCount,
			isAutoRefindTarget = this.isAutoRefindTarget,
			moveCoord = this.moveCoord,
			hitMoveList = new List<int>(this.hitMoveList.ToArray()),
			collideRadius = this.collideRadius,
			affectRatio = this.affectRatio,
			hitCDFrame = this.hitCDFrame,
			buffIdList = new List<int>(this.buffIdList.ToArray()),
			sfxId = this.sfxId,
			warningSfxId = this.warningSfxId,
		};
	}
}
}
