/// <summary>
/// Carries one record whose times and name texts are resolved from raw keys through LSTransfer.Get
/// on first access, alongside four ints. Read and Write share one order.
/// </summary>
[System.Serializable]
public class City_taxData : DataBase {
	public int id;
	public string __times;
	private string _times;
	public string __name;
	private string _name;
	public int type;
	public int quality;
	public int itemId;

	/// <summary>
	/// times yields a resolved string, not a number, and its raw key is __times.
	/// </summary>
	public string times {
		get {
			if (_times == null) 
			{
				_times = LSTransfer.Get(__times);
			}
			return _times;
		}
		set {
			_times = value;
		}
	}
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
		id = rd.ReadInt();
		__times = rd.ReadString();
		__name = rd.ReadString();
		type = rd.ReadInt();
		quality = rd.ReadInt();
		itemId = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(__times);
		wd.Write(__name);
		wd.Write(type);
		wd.Write(quality);
		wd.Write(itemId);
	}
	
}
