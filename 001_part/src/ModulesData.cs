/*
 * Maps a record of four ints and three strings; sf_delay, af_delay and basic_skill are stored
 * exactly as read, with no parsing here. Read and Write keep one field order.
 */
using System;

/// <summary>
/// 攻击模型
/// </summary>
[Serializable]
public class ModulesData : DataBase
{
	public string sf_delay;
	public int fly_speed;
	public string af_delay;
	public int skill_id;
	public int id;
	public string basic_skill;
	public int basic_attack;

	public override void Read(ReadData rd)
	{
		sf_delay = rd.ReadString();
		fly_speed = rd.ReadInt();
		af_delay = rd.ReadString();
		skill_id = rd.ReadInt();
		id = rd.ReadInt();
		basic_skill = rd.ReadString();
		basic_attack = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(sf_delay);
		wd.Write(fly_speed);
		wd.Write(af_delay);
		wd.Write(skill_id);
		wd.Write(id);
		wd.Write(basic_skill);
		wd.Write(basic_attack);
	}
}
