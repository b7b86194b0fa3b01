/// <summary>
/// Stores a diamond int and an id, and both methods take diamond first.
/// </summary>
[System.Serializable]
public class Card_fast_adv_priceData : DataBase {
	public int diamond;
	public int id;
	public override void Read(ReadData rd)
	{
		diamond = rd.ReadInt();
		id = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(diamond);
		wd.Write(id);
	}


}
