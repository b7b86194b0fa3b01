/// <summary>
/// Stores an id and a price, and both methods take id first.
/// </summary>
[System.Serializable]
public class Channel_buy_times_priceData : DataBase {
	public int id;
	public int price;
	public override void Read(ReadData rd)
	{
		id = rd.ReadInt();
		price = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(price);
	}


}
