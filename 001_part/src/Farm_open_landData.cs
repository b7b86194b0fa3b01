/*
 * Holds a farm land record of three ints, id, level and consumeId, read and written in that order.
 */
using System;

[Serializable]
public class Farm_open_landData : DataBase
{
	public int id;
	public int level;
	public int consumeId;
	
	public override void Read(ReadData rd)
	{
		id = rd.ReadInt();
		level = rd.ReadInt();
		consumeId = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(level);
		wd.Write(consumeId);
	}
}
