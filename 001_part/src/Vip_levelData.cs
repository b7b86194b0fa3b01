/*
 * Maps a record of two ints, id then diamond, 8 bytes in all.
 */
using System;

/// <summary>
/// vip 数据对应
/// </summary>
[Serializable]
public class Vip_levelData : DataBase
{
	public int id;
	public int diamond;

	public override void Read(ReadData rd)
	{
		id = rd.ReadInt();
		diamond = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(diamond);
	}
}
