/*
 * Maps a record of two ints, limitLevel then id, 8 bytes.
 */
using System;

[Serializable]
public class War_god_dun_levelData : DataBase
{
	public int limitLevel;
	public int id;

	public override void Read(ReadData rd)
	{
		limitLevel = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(limitLevel);
		wd.Write(id);
	}
}
