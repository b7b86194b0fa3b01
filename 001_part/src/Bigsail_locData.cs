/// <summary>
/// Stores a loc string and an id, and Read and Write both take loc first.
/// </summary>
[System.Serializable]
public class Bigsail_locData : DataBase {
	public string loc;
	public int id;
	public override void Read(ReadData rd)
	{
		loc = rd.ReadString();
		id = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(loc);
		wd.Write(id);
	}


}
