/*
 * Holds one battle result row of five ints that Read fills and Write emits in the same fixed
 * order: id, battleType, minTime, maxTime, star.
 */
using System;

[Serializable]
public class Battle_resultData : DataBase
{
	public int id;
	public int battleType;
	public int minTime;
	public int maxTime;
	public int star;
	
	public override void Read(ReadData rd)
	{
		id = rd.ReadInt();
		battleType = rd.ReadInt();
		minTime = rd.ReadInt();
		maxTime = rd.ReadInt();
		star = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(battleType);
		wd.Write(minTime);
		wd.Write(maxTime);
		wd.Write(star);
	}
}
