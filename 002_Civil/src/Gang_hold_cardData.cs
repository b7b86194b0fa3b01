/// <summary>
/// Carries four ints that Read and Write move in one fixed order: getCoin, cardQuality, cardGrade,
/// id. Both methods must keep that order for a written record to read back unchanged.
/// </summary>
public class Gang_hold_cardData : DataBase
{
	[System.NonSerialized]
	public int getCoin;
	[System.NonSerialized]
	public int cardQuality;
	[System.NonSerialized]
	public int cardGrade;
	[System.NonSerialized]
	public int id;
	public void Read(ReadData _readData)
	{
		getCoin = _readData.ReadInt();
		cardQuality = _readData.ReadInt();
		cardGrade = _readData.ReadInt();
		id = _readData.ReadInt();
	}
	public void Write(WriteData _writer)
	{
		_writer.Write(getCoin);
		_writer.Write(cardQuality);
		_writer.Write(cardGrade);
		_writer.Write(id);
	}
}
