/// <summary>
/// Holds __log, id and log, which Read and Write move in that order, an int between two strings.
/// Any mismatch between the two methods would misalign the stream.
/// </summary>
public class Gang_logData : DataBase
{
	[System.NonSerialized]
	public string __log;
	[System.NonSerialized]
	public int id;
	[System.NonSerialized]
	public string log;
	public void Read(ReadData _readData)
	{
		__log = _readData.ReadString();
		id = _readData.ReadInt();
		log = _readData.ReadString();
	}
	public void Write(WriteData _writer)
	{
		_writer.Write(__log);
		_writer.Write(id);
		_writer.Write(log);
	}
}
