/// <summary>
/// Stores a talk text, resolved from __talk through LSTransfer.Get on first access, and an id. Both
/// are read and written with __talk first.
/// </summary>
[System.Serializable]
public class Guid_battle_talkData : DataBase {
	public string __talk;
	private string _talk;
	public int id;

	public string talk {
		get {
			if (_talk == null) 
			{
				_talk = LSTransfer.Get(__talk);
			}
			return _talk;
		}
		set {
			_talk = value;
		}
	}
	public override void Read(ReadData rd)
	{
		__talk = rd.ReadString();
		id = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(__talk);
		wd.Write(id);
	}

}
