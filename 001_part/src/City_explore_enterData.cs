/// <summary>
/// Four ints, type, outputIcon, runeIcon and id, which Read and Write process in that order.
/// </summary>
[System.Serializable]
public class City_explore_enterData : DataBase {
	public int type;
	public int outputIcon;
	public int runeIcon;
	public int id;
	public override void Read(ReadData rd)
	{
		type = rd.ReadInt();
		outputIcon = rd.ReadInt();
		runeIcon = rd.ReadInt();
		id = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(type);
		wd.Write(outputIcon);
		wd.Write(runeIcon);
		wd.Write(id);
	}


}
