/// <summary>
/// Carries an icon string, an enemies string, several ints and two texts, info and name, resolved
/// lazily from raw keys through LSTransfer.Get. Read and Write use the same twelve-field order.
/// </summary>
[System.Serializable]
public class City_dungeonData : DataBase {
	public string icon;
	public string __info;
	private string _info;
	public int dungeon_id;
	public int need_group_id;
	public int id;
	public int need_dungeon_id;
	/// <summary>
	/// Kept as one unparsed string in seventh position.
	/// </summary>
	public string enemies;
	public int reward_output_id;
	public int boss;
	public int city;
	public int ration;
	public string __name;
	private string _name;

	public string info {
		get {
			if (_info == null) 
			{
				_info = LSTransfer.Get(__info);
			}
			return _info;
		}
		set {
			_info = value;
		}
	}
	/// <summary>
	/// Setting name skips LSTransfer.Get and is not serialized, because Write emits __name.
	/// </summary>
	public string name {
		get {
			if (_name == null) 
			{
				_name = LSTransfer.Get(__name);
			}
			return _name;
		}
		set {
			_name = value;
		}
	}
	public override void Read(ReadData rd)
	{
		icon = rd.ReadString();
		__info = rd.ReadString();
		dungeon_id = rd.ReadInt();
		need_group_id = rd.ReadInt();
		id = rd.ReadInt();
		need_dungeon_id = rd.ReadInt();
		enemies = rd.ReadString();
		reward_output_id = rd.ReadInt();
		boss = rd.ReadInt();
		city = rd.ReadInt();
		ration = rd.ReadInt();
		__name = rd.ReadString();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(icon);
		wd.Write(__info);
		wd.Write(dungeon_id);
		wd.Write(need_group_id);
		wd.Write(id);
		wd.Write(need_dungeon_id);
		wd.Write(enemies);
		wd.Write(reward_output_id);
		wd.Write(boss);
		wd.Write(city);
		wd.Write(ration);
		wd.Write(__name);
	}


}
