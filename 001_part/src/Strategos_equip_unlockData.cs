/*
 * Maps a record of two ints, 8 bytes, with id first and level second.
 */
using System;

/// <summary>
/// 军师装备解锁
/// </summary>
[Serializable]
public class Strategos_equip_unlockData : DataBase
{
	public int id;
	public int level;

	public override void Read(ReadData rd)
	{
		id = rd.ReadInt();
		level = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(level);
	}
}
