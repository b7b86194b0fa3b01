/// <summary>
/// Seven ints including minLevel, maxLevel and weight, read and written in one order with maxLevel
/// before minLevel.
/// </summary>
[System.Serializable]
public class Event_rewardData : DataBase {
	public int maxLevel;
	public int minLevel;
	public int weight;
	public int val;
	public int itemId;
	public int id;
	public int type;
	public override void Read(ReadData rd)
	{
		maxLevel = rd.ReadInt();
		minLevel = rd.ReadInt();
		weight = rd.ReadInt();
		val = rd.ReadInt();
		itemId = rd.ReadInt();
		id = rd.ReadInt();
		type = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(maxLevel);
		wd.Write(minLevel);
		wd.Write(weight);
		wd.Write(val);
		wd.Write(itemId);
		wd.Write(id);
		wd.Write(type);
	}


}
