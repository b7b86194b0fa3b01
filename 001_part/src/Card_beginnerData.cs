/// <summary>
/// Seven int fields that Read and Write handle in one shared order. Because all are ints,
/// reordering only one method would swap values with no type mismatch to reveal it.
/// </summary>
[System.Serializable]
public class Card_beginnerData : DataBase {
	public int quality;
	public int card_id;
	public int grade;
	public int nextQuality;
	public int id;
	public int nextGrade;
	public int consume_id;
	public override void Read(ReadData rd)
	{
		quality = rd.ReadInt();
		card_id = rd.ReadInt();
		grade = rd.ReadInt();
		nextQuality = rd.ReadInt();
		id = rd.ReadInt();
		nextGrade = rd.ReadInt();
		consume_id = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(quality);
		wd.Write(card_id);
		wd.Write(grade);
		wd.Write(nextQuality);
		wd.Write(id);
		wd.Write(nextGrade);
		wd.Write(consume_id);
	}


}
