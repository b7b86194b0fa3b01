/// <summary>
/// Carries x, y, several ids and two texts, name and cityName, which are resolved from raw keys
/// through LSTransfer.Get on first access. Read and Write share one order.
/// </summary>
[System.Serializable]
public class City_chestData : DataBase {
	public string __name;
	private string _name;
	public int x;
	public int y;
	public int role_id;
	public int xy_id;
	public int outputId;
	public int dungeonId;
	public int cityGroupId;
	public string __cityName;
	private string _cityName;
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
	public string cityName {
		get {
			if (_cityName == null) 
			{
				_cityName = LSTransfer.Get(__cityName);
			}
			return _cityName;
		}
		set {
			_cityName = value;
		}
	}
	/// <summary>
	/// __name comes first and __cityName ninth, with seven ints between them and id last. A wrong
	/// ReadString or ReadInt call shifts every later field.
	/// </summary>
	public override void Read(ReadData rd)
	{
		__name = rd.ReadString();
		x = rd.ReadInt();
		y = rd.ReadInt();
		role_id = rd.ReadInt();
		xy_id = rd.ReadInt();
		outputId = rd.ReadInt();
		dungeonId = rd.ReadInt();
		cityGroupId = rd.ReadInt();
		__cityName = rd.ReadString();
		id = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(__name);
		wd.Write(x);
		wd.Write(y);
		wd.Write(role_id);
		wd.Write(xy_id);
		wd.Write(outputId);
		wd.Write(dungeonId);
		wd.Write(cityGroupId);
		wd.Write(__cityName);
		wd.Write(id);
	}


}
