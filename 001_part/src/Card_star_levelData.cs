/// <summary>
/// Five ints and an attributes string, read and written in one shared order.
/// </summary>
[System.Serializable]
public class Card_star_levelData : DataBase {
	public int id;
	public int grade;
	public int card_model_id;
	public string attributes;
	public int star;
	public int quality;
	public override void Read(ReadData rd)
	{
		id = rd.ReadInt();
		grade = rd.ReadInt();
		card_model_id = rd.ReadInt();
		// This is the only string field, and it is fourth in both Read and Write.
		attributes = rd.ReadString();
		star = rd.ReadInt();
		quality = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(grade);
		wd.Write(card_model_id);
		wd.Write(attributes);
		wd.Write(star);
		wd.Write(quality);
	}


}
