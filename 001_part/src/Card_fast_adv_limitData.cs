/// <summary>
/// Six int fields read and written in one shared order.
/// </summary>
[System.Serializable]
public class Card_fast_adv_limitData : DataBase {
	public int id;
	public int grade;
	public int cityDungeonId;
	/// <summary>
	/// Read and Write place this field fourth, after cityDungeonId. Its position, not its name,
	/// ties it to the stream.
	/// </summary>
	public int channeDungeonlId;
	public int vipLevel;
	public int quality;
	public override void Read(ReadData rd)
	{
		id = rd.ReadInt();
		grade = rd.ReadInt();
		cityDungeonId = rd.ReadInt();
		channeDungeonlId = rd.ReadInt();
		vipLevel = rd.ReadInt();
		quality = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(grade);
		wd.Write(cityDungeonId);
		wd.Write(channeDungeonlId);
		wd.Write(vipLevel);
		wd.Write(quality);
	}


}
