/// <summary>
/// Carries one broadcast record whose six fields Read and Write process in one shared order. info
/// is resolved from __info through LSTransfer.Get on first access.
/// </summary>
[System.Serializable]
public class BroadcastData : DataBase {
	public int id;
	public string __info;
	private string _info;
	public int scope;
	/// <summary>
	/// Kept as a string despite its name, so it is read and written with the string calls.
	/// </summary>
	public string isNeedFire;
	public int type;
	public int priority;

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
		__info = rd.ReadString();
		scope = rd.ReadInt();
		isNeedFire = rd.ReadString();
		type = rd.ReadInt();
		priority = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(__info);
		wd.Write(scope);
		wd.Write(isNeedFire);
		wd.Write(type);
		wd.Write(priority);
	}


}
