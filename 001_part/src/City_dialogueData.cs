/// <summary>
/// Represents one dialogue line. content is resolved from __content through LSTransfer.Get on first
/// access, while the ints id, dialogueid, index and libid are read and written around it in one
/// shared order.
/// </summary>
[System.Serializable]
public class City_dialogueData : DataBase {
	public int id;
	public int dialogueid;
	public string __content;
	private string _content;
	public int index;
	public int libid;

	public string content {
		get {
			if (_content == null) 
			{
				_content = LSTransfer.Get(__content);
			}
			return _content;
		}
		set {
			_content = value;
		}
	}
	public override void Read(ReadData rd)
	{
		id = rd.ReadInt();
		dialogueid = rd.ReadInt();
		__content = rd.ReadString();
		index = rd.ReadInt();
		libid = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(dialogueid);
		wd.Write(__content);
		wd.Write(index);
		wd.Write(libid);
	}


	
}
