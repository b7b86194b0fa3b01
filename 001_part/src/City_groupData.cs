/// <summary>
/// Five ints and a trailing cloud_position string, read and written in one shared order.
/// </summary>
[System.Serializable]
public class City_groupData : DataBase {
	public int id;
	public int position;
	public int explore_dungeon;
	public int explore_level;
	public int explore_gold;
	public string cloud_position;
	public override void Read(ReadData rd)
	{
		id = rd.ReadInt();
		position = rd.ReadInt();
		explore_dungeon = rd.ReadInt();
		explore_level = rd.ReadInt();
		explore_gold = rd.ReadInt();
		// This is the only string, last in both methods, and it is stored unparsed.
		cloud_position = rd.ReadString();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(position);
		wd.Write(explore_dungeon);
		wd.Write(explore_level);
		wd.Write(explore_gold);
		wd.Write(cloud_position);
	}


}
