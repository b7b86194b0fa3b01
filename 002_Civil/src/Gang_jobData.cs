/// <summary>
/// Holds one int and two strings, which Read and Write move in the order __name, id, name. The two
/// methods must match for records to round-trip.
/// </summary>
public class Gang_jobData : DataBase
{
	[System.NonSerialized]
	public string __name;
	[System.NonSerialized]
	public int id;
	[System.NonSerialized]
	public string name;
	public void Read(ReadData _readData)
	{
		__name = _readData.ReadString();
		id = _readData.ReadInt();
		name = _readData.ReadString();
	}
	public void Write(WriteData _writer)
	{
		_writer.Write(__name);
		_writer.Write(id);
		_writer.Write(name);
	}
}
