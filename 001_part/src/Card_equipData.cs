/// <summary>
/// Stores an attributes string plus add_for and id ints, read and written in that same order.
/// </summary>
[System.Serializable]
public class Card_equipData : DataBase {
	public string attributes;
	public int add_for;
	public int id;
	public override void Read(ReadData rd)
	{
		attributes = rd.ReadString();
		add_for = rd.ReadInt();
		id = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(attributes);
		wd.Write(add_for);
		wd.Write(id);
	}


}
