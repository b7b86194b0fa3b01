/// <summary>
/// Stores g, r, b and id as ints. The stream order is g, then r, then b, and Write must keep it.
/// </summary>
[System.Serializable]
public class City_banner_colorData : DataBase {
	public int g;
	public int r;
	public int b;
	public int id;
	public override void Read(ReadData rd)
	{
		g = rd.ReadInt();
		r = rd.ReadInt();
		b = rd.ReadInt();
		id = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(g);
		wd.Write(r);
		wd.Write(b);
		wd.Write(id);
	}


}
