/*
 * Maps a record of three ints, 12 bytes in all, read and written in the same order.
 */
using System;

/// <summary>
/// 消耗
/// </summary>
[Serializable]
public class Consume_itemData : DataBase
{
	public int item_model_id;
	public int number;
	public int id;

	public override void Read(ReadData rd)
	{
		item_model_id = rd.ReadInt();
		number = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(item_model_id);
		wd.Write(number);
		wd.Write(id);
	}
}
