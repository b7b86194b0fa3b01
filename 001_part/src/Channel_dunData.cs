/// <summary>
/// Carries one record with two texts, name and description, resolved lazily from raw keys through
/// LSTransfer.Get. It also has several output ids, a battles string and a next_dun_id. Read and
/// Write share one ten-field order.
/// </summary>
[System.Serializable]
public class Channel_dunData : DataBase {
	public string __name;
	private string _name;
	public string __description;
	private string _description;
	public int sweep_order_output_id;
	public int locId;
	public int sweep_out_put_id;
	/// <summary>
	/// Kept as one unparsed string.
	/// </summary>
	public string battles;
	public int next_dun_id;
	public int generalId;
	public int out_put_id;
	public int id;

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
	public string description {
		get {
			if (_description == null) 
			{
				_description = LSTransfer.Get(__description);
			}
			return _description;
		}
		set {
			_description = value;
		}
	}
	/// <summary>
	/// Begins with the two raw text keys, then mixes ints with the battles string in sixth place.
	/// Write must repeat this exact sequence.
	/// </summary>
	public override void Read(ReadData rd)
	{
		__name = rd.ReadString();
		__description = rd.ReadString();
		sweep_order_output_id = rd.ReadInt();
		locId = rd.ReadInt();
		sweep_out_put_id = rd.ReadInt();
		battles = rd.ReadString();
		next_dun_id = rd.ReadInt();
		generalId = rd.ReadInt();
		out_put_id = rd.ReadInt();
		id = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(__name);
		wd.Write(__description);
		wd.Write(sweep_order_output_id);
		wd.Write(locId);
		wd.Write(sweep_out_put_id);
		wd.Write(battles);
		wd.Write(next_dun_id);
		wd.Write(generalId);
		wd.Write(out_put_id);
		wd.Write(id);
	}


}
