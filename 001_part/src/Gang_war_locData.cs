/*
 * Holds a location record of four ints, type, x, y and id, which Read and Write handle in that
 * order.
 */
using System;

[Serializable]
public class Gang_war_locData : DataBase
{
	public int type;
	public int x;
	public int y;
	public int id;
	
	public override void Read(ReadData rd)
	{
		type = rd.ReadInt();
		x = rd.ReadInt();
		y = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(type);
		wd.Write(x);
		wd.Write(y);
		wd.Write(id);
	}
}
