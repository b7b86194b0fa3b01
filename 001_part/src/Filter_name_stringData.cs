/// <summary>
/// Stores an info string and an id. info is used raw here, with no LSTransfer.Get lookup.
/// </summary>
[System.Serializable]
public class Filter_name_stringData : DataBase {
	public string info;
	public int id;
	public override void Read(ReadData rd)
	{
		info = rd.ReadString();
		id = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(info);
		wd.Write(id);
	}


}
