/*
 * Carries a city award record: the awards string, cityid and id, read and written in that order.
 */
using System;

[Serializable]
public class City_awardData : DataBase
{
	public string awards;
	public int cityid;
	public int id;
	
	public override void Read(ReadData rd)
	{
		awards = rd.ReadString();
		cityid = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(awards);
		wd.Write(cityid);
		wd.Write(id);
	}
}
