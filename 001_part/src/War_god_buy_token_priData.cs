/*
 * Maps a record of two ints, diamond then id, 8 bytes.
 */
using System;

[Serializable]
public class War_god_buy_token_priData : DataBase
{
	public int diamond;
	public int id;

	public override void Read(ReadData rd)
	{
		diamond = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(diamond);
		wd.Write(id);
	}
}
