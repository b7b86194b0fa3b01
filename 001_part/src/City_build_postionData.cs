/// <summary>
/// Three strings, market, city_background and castellan, then an id. They are read and written in
/// that order and not parsed here.
/// </summary>
[System.Serializable]
public class City_build_postionData : DataBase {
	public string market;
	public string city_background;
	public string castellan;
	public int id;
	public override void Read(ReadData rd)
	{
		market = rd.ReadString();
		city_background = rd.ReadString();
		castellan = rd.ReadString();
		id = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(market);
		wd.Write(city_background);
		wd.Write(castellan);
		wd.Write(id);
	}


}
