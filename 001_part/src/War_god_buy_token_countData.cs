/*
 * Maps a record of two ints, count then id.
 */
using System;

[Serializable]
public class War_god_buy_token_countData : DataBase
{
	public int count;
	public int id;

	public override void Read(ReadData rd)
	{
		count = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(count);
		wd.Write(id);
	}
}
