/// <summary>
/// Carries one card record with sixteen fields that Read fills and Write emits in the same fixed
/// order, so any new field must enter both methods at the same position. name and info are resolved
/// from __name and __info through LSTransfer.Get when first read, then kept.
/// </summary>
[System.Serializable]
public class CardData : DataBase {
	/// <summary>
	/// Carried as one string and not parsed in this class.
	/// </summary>
	public string skills_data;
	public int embattle_num;
	public int belong_county;
	public int back_ground_image;
	public int item_id;
	public int card_type;
	public int quality_level;
	public int troop_type;
	public int troop_id;
	public string __name;
	private string _name;
	public string __info;
	private string _info;
	public int id;
	public int provision;
	public int star;
	public int base_skill_id;
	public int ai_pos_type;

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
	/// The order opens with the skills_data string, then eight ints before the two raw text keys. A
	/// type mismatch at any position shifts every later field.
	/// </summary>
	public override void Read(ReadData rd)
	{
		skills_data = rd.ReadString();
		embattle_num = rd.ReadInt();
		belong_county = rd.ReadInt();
		back_ground_image = rd.ReadInt();
		item_id = rd.ReadInt();
		card_type = rd.ReadInt();
		quality_level = rd.ReadInt();
		troop_type = rd.ReadInt();
		troop_id = rd.ReadInt();
		__name = rd.ReadString();
		__info = rd.ReadString();
		id = rd.ReadInt();
		provision = rd.ReadInt();
		star = rd.ReadInt();
		base_skill_id = rd.ReadInt();
		ai_pos_type = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(skills_data);
		wd.Write(embattle_num);
		wd.Write(belong_county);
		wd.Write(back_ground_image);
		wd.Write(item_id);
		wd.Write(card_type);
		wd.Write(quality_level);
		wd.Write(troop_type);
		wd.Write(troop_id);
		wd.Write(__name);
		wd.Write(__info);
		wd.Write(id);
		wd.Write(provision);
		wd.Write(star);
		wd.Write(base_skill_id);
		wd.Write(ai_pos_type);
	}


}
