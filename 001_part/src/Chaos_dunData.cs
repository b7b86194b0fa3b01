/// <summary>
/// Carries ten ints and two texts, section_name and name, whose raw keys are resolved through
/// LSTransfer.Get on first access. Read and Write process the twelve fields in one shared order.
/// </summary>
[System.Serializable]
public class Chaos_dunData : DataBase {
	public int battle_model_id;
	public int icon;
	public string __section_name;
	private string _section_name;
	public int next_dun_id;
	public int id;
	public int reward_output_id;
	public int sword;
	public int openSection;
	public int section_id;
	public int ration;
	public int sweep_output_id;
	public string __name;
	private string _name;

	public string section_name {
		get {
			if (_section_name == null) 
			{
				_section_name = LSTransfer.Get(__section_name);
			}
			return _section_name;
		}
		set {
			_section_name = value;
		}
	}
	/// <summary>
	/// Only a non-null result is cached, so a null from LSTransfer.Get means a new lookup on the
	/// next access.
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
		battle_model_id = rd.ReadInt();
		icon = rd.ReadInt();
		__section_name = rd.ReadString();
		next_dun_id = rd.ReadInt();
		id = rd.ReadInt();
		reward_output_id = rd.ReadInt();
		sword = rd.ReadInt();
		openSection = rd.ReadInt();
		section_id = rd.ReadInt();
		ration = rd.ReadInt();
		sweep_output_id = rd.ReadInt();
		// __name is read last while __section_name is third, and Write mirrors both positions.
		__name = rd.ReadString();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(battle_model_id);
		wd.Write(icon);
		wd.Write(__section_name);
		wd.Write(next_dun_id);
		wd.Write(id);
		wd.Write(reward_output_id);
		wd.Write(sword);
		wd.Write(openSection);
		wd.Write(section_id);
		wd.Write(ration);
		wd.Write(sweep_output_id);
		wd.Write(__name);
	}


}
