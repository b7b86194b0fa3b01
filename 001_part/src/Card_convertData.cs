/// <summary>
/// Stores star, number and id as ints, read and written in that order.
/// </summary>
[System.Serializable]
public class Card_convertData : DataBase {
	public int star;
	public int number;
	public int id;
	public override void Read(ReadData rd)
	{
		star = rd.ReadInt();
		number = rd.ReadInt();
		id = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(star);
		wd.Write(number);
		wd.Write(id);
	}


}
