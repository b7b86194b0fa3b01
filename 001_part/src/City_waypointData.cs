/// <summary>
/// Stores from and to ints with a distance, a type and an unparsed way_points string. Read and
/// Write use the same order, with to before from.
/// </summary>
[System.Serializable]
public class City_waypointData : DataBase {
	public int id;
	public string way_points;
	public int type;
	public int to;
	public int distance;
	public int from;
	public override void Read(ReadData rd)
	{
		id = rd.ReadInt();
		way_points = rd.ReadString();
		type = rd.ReadInt();
		to = rd.ReadInt();
		distance = rd.ReadInt();
		from = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(way_points);
		wd.Write(type);
		wd.Write(to);
		wd.Write(distance);
		wd.Write(from);
	}
	
}
