/// <summary>
/// Stores a consume_id and an id, read and written in that order.
/// </summary>
[System.Serializable]
public class Card_item_composeData : DataBase {
	public int consume_id;
	public int id;
	public override void Read(ReadData rd)
	{
		consume_id = rd.ReadInt();
		id = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(consume_id);
		wd.Write(id);
	}


}
