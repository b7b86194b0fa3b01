/// <summary>
/// Stores vipLevel, level and id as ints. Read and Write use that order, so swapping one side mixes
/// up values.
/// </summary>
[System.Serializable]
public class Card_fase_equipData : DataBase {
	public int vipLevel;
	public int level;
	public int id;
	public override void Read(ReadData rd)
	{
		vipLevel = rd.ReadInt();
		level = rd.ReadInt();
		id = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(vipLevel);
		wd.Write(level);
		wd.Write(id);
	}


}
