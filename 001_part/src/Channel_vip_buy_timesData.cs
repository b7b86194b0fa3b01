/// <summary>
/// Stores a times int and an id, and both methods take times first.
/// </summary>
[System.Serializable]
public class Channel_vip_buy_timesData : DataBase {
	public int times;
	public int id;
	public override void Read(ReadData rd)
	{
		times = rd.ReadInt();
		id = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(times);
		wd.Write(id);
	}


}
