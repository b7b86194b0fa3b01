/*
 * Maps a record of three ints, 12 bytes, with consume_id first and id last.
 */
using System;

/// <summary>
/// 刷新规则模型
/// </summary>
[Serializable]
public class Vip_shop_refreshData : DataBase
{
	public int consume_id;
	public int times;
	public int id;

	public override void Read(ReadData rd)
	{
		consume_id = rd.ReadInt();
		times = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(consume_id);
		wd.Write(times);
		wd.Write(id);
	}
}
