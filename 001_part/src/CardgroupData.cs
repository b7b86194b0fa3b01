/// <summary>
/// Carries a card group record made of a raw cardgroup string, two text keys resolved through
/// LSTransfer.Get on first access, and an id. Read and Write handle all four fields in one order.
/// </summary>
[System.Serializable]
public class CardgroupData : DataBase {
	public string cardgroup;
	public string __cardgroupname;
	private string _cardgroupname;
	public string __tipscontent;
	private string _tipscontent;
	public int id;

	public string cardgroupname {
		get {
			if (_cardgroupname == null) 
			{
				_cardgroupname = LSTransfer.Get(__cardgroupname);
			}
			return _cardgroupname;
		}
		// Assigning cardgroupname only replaces the cached text, and Write still emits
		// __cardgroupname.
		set {
			_cardgroupname = value;
		}
	}
	public string tipscontent {
		get {
			if (_tipscontent == null) 
			{
				_tipscontent = LSTransfer.Get(__tipscontent);
			}
			return _tipscontent;
		}
		set {
			_tipscontent = value;
		}
	}
	public override void Read(ReadData rd)
	{
		cardgroup = rd.ReadString();
		__cardgroupname = rd.ReadString();
		__tipscontent = rd.ReadString();
		id = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(cardgroup);
		wd.Write(__cardgroupname);
		wd.Write(__tipscontent);
		wd.Write(id);
	}


}
