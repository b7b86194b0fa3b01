/// <summary>
/// Carries quality, iconId and star ints plus name and info texts, which are resolved from raw keys
/// through LSTransfer.Get on first access. Read and Write share one order.
/// </summary>
[System.Serializable]
public class CruciataEnemyData : DataBase {
	public int id;
	public string __name;
	private string _name;
	public string __info;
	private string _info;
	public int quality;
	public int iconId;
	public int star;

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
	/// <summary>
	/// The first non-null result is stored in _info, so later reads return it without another
	/// lookup.
	/// </summary>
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
	public override void Read(ReadData rd)
	{
		id = rd.ReadInt();
		__name = rd.ReadString();
		__info = rd.ReadString();
		quality = rd.ReadInt();
		iconId = rd.ReadInt();
		star = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(__name);
		wd.Write(__info);
		wd.Write(quality);
		wd.Write(iconId);
		wd.Write(star);
	}


}
