/*
 * Holds an escort record of three ints, open_level, times and id, read and written in that order.
 */
using System;

[Serializable]
public class EscortData : DataBase
{
	public int open_level;
	public int times;
	public int id;
	
	public override void Read(ReadData rd)
	{
		open_level = rd.ReadInt();
		times = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(open_level);
		wd.Write(times);
		wd.Write(id);
	}
}
