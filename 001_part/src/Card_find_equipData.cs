/// <summary>
/// Five ints that Read and Write process in one order, level first and id last. Reordering one
/// method alone swaps values silently.
/// </summary>
[System.Serializable]
public class Card_find_equipData : DataBase {
	public int level;
	public int cityId;
	public int channelId;
	public int vip;
	public int id;
	public override void Read(ReadData rd)
	{
		level = rd.ReadInt();
		cityId = rd.ReadInt();
		channelId = rd.ReadInt();
		vip = rd.ReadInt();
		id = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(level);
		wd.Write(cityId);
		wd.Write(channelId);
		wd.Write(vip);
		wd.Write(id);
	}


}
