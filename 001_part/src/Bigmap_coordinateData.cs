/*
 * Stores a coordinate record of x, y and id, read and written as three ints in that fixed order.
 */
using System;

[Serializable]
public class Bigmap_coordinateData : DataBase
{
	public int x;
	public int y;
	public int id;
	
	public override void Read(ReadData rd)
	{
		x = rd.ReadInt();
		y = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(x);
		wd.Write(y);
		wd.Write(id);
	}
}
