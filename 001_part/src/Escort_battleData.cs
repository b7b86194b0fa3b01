/*
 * Holds an escort battle record of five ints, id, battle_id, output_id, rule and level, which Read
 * and Write process in that order.
 */
using System;

[Serializable]
public class Escort_battleData : DataBase
{
	public int id;
	public int battle_id;
	public int output_id;
	public int rule;
	public int level;
	
	public override void Read(ReadData rd)
	{
		id = rd.ReadInt();
		battle_id = rd.ReadInt();
		output_id = rd.ReadInt();
		rule = rd.ReadInt();
		level = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(battle_id);
		wd.Write(output_id);
		wd.Write(rule);
		wd.Write(level);
	}
}
