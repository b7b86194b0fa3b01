/*
 * Maps a record of four ints, 16 bytes, read and written in one fixed order with no strings or
 * lookups.
 */
using System;

/// <summary>
/// VIP条件模型
/// </summary>
[Serializable]
public class Store_vip_privilegeData : DataBase
{
	public int store_type;
	public int free_refresh;
	public int vip_level;
	public int id;

	public override void Read(ReadData rd)
	{
		store_type = rd.ReadInt();
		free_refresh = rd.ReadInt();
		vip_level = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(store_type);
		wd.Write(free_refresh);
		wd.Write(vip_level);
		wd.Write(id);
	}
}
