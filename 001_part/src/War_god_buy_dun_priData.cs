/*
 * Maps a record of four ints, 16 bytes, read and written as count, layers, diamond, id.
 */
using System;

[Serializable]
public class War_god_buy_dun_priData : DataBase
{
	public int count;
	public int layers;
	public int diamond;
	public int id;

	public override void Read(ReadData rd)
	{
		count = rd.ReadInt();
		layers = rd.ReadInt();
		diamond = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(count);
		wd.Write(layers);
		wd.Write(diamond);
		wd.Write(id);
	}
}
