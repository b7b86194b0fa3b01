/// <summary>
/// Stores count, consumeId and id as ints, read and written in that same order.
/// </summary>
[System.Serializable]
public class City_explore_countData : DataBase {
	public int count;
	public int consumeId;
	public int id;
	public override void Read(ReadData rd)
	{
		count = rd.ReadInt();
		consumeId = rd.ReadInt();
		id = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(count);
		wd.Write(consumeId);
		wd.Write(id);
	}


}
