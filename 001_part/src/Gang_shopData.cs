/*
 * Holds a gang shop record of five ints and the plain desc string; Read and Write process id,
 * output_id, gang_level, desc, quality and gang_coin in that order.
 */
using System;

[Serializable]
public class Gang_shopData : DataBase
{
	public int id;
	public int output_id;
	public int gang_level;
	public string desc;
	public int quality;
	public int gang_coin;
	
	public override void Read(ReadData rd)
	{
		id = rd.ReadInt();
		output_id = rd.ReadInt();
		gang_level = rd.ReadInt();
		desc = rd.ReadString();
		quality = rd.ReadInt();
		gang_coin = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(output_id);
		wd.Write(gang_level);
		wd.Write(desc);
		wd.Write(quality);
		wd.Write(gang_coin);
	}
}
