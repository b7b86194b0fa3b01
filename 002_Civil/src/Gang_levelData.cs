/// <summary>
/// Holds five ints that Read and Write move in the fixed order count, id, taskCount, holdCount,
/// exp. Reordering either method alone would shift every value into the wrong field.
/// </summary>
public class Gang_levelData : DataBase
{
	[System.NonSerialized]
	public int count;
	[System.NonSerialized]
	public int id;
	[System.NonSerialized]
	public int taskCount;
	[System.NonSerialized]
	public int holdCount;
	[System.NonSerialized]
	public int exp;
	public void Read(ReadData _readData)
	{
		count = _readData.ReadInt();
		id = _readData.ReadInt();
		taskCount = _readData.ReadInt();
		holdCount = _readData.ReadInt();
		exp = _readData.ReadInt();
	}
	public void Write(WriteData _writer)
	{
		_writer.Write(count);
		_writer.Write(id);
		_writer.Write(taskCount);
		_writer.Write(holdCount);
		_writer.Write(exp);
	}
}
