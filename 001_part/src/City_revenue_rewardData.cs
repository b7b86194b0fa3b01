/// <summary>
/// Stores a revenueCount, an unparsed rewards string and a cityId, and Read and Write share that
/// order.
/// </summary>
[System.Serializable]
public class City_revenue_rewardData : DataBase {
	public int revenueCount;
	public string rewards;
	public int cityId;
	public override void Read(ReadData rd)
	{
		revenueCount = rd.ReadInt();
		rewards = rd.ReadString();
		cityId = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(revenueCount);
		wd.Write(rewards);
		wd.Write(cityId);
	}


}
