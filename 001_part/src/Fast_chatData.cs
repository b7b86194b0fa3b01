/// <summary>
/// Carries one quick chat entry with an iconName string, seven ints and four texts resolved from
/// raw keys through LSTransfer.Get on first access. Read and Write handle the twelve fields in one
/// shared order, so every change must land in both methods at the same place.
/// </summary>
[System.Serializable]
public class Fast_chatData : DataBase {
	public string iconName;
	public string __contentSelect;
	private string _contentSelect;
	public int sendType;
	public int Channel;
	public int functionType;
	public int id;
	public int showType;
	public int audioId;
	public string __content;
	private string _content;
	public int validTime;
	public string __btnContent;
	private string _btnContent;
	public string __tip;
	private string _tip;

	public string contentSelect {
		get {
			if (_contentSelect == null) 
			{
				_contentSelect = LSTransfer.Get(__contentSelect);
			}
			return _contentSelect;
		}
		set {
			_contentSelect = value;
		}
	}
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
	/// <summary>
	/// As with the other three texts, an assigned btnContent is not serialized, because Write emits
	/// __btnContent.
	/// </summary>
	public string btnContent {
		get {
			if (_btnContent == null) 
			{
				_btnContent = LSTransfer.Get(__btnContent);
			}
			return _btnContent;
		}
		set {
			_btnContent = value;
		}
	}
	public string tip {
		get {
			if (_tip == null) 
			{
				_tip = LSTransfer.Get(__tip);
			}
			return _tip;
		}
		set {
			_tip = value;
		}
	}
	/// <summary>
	/// Strings sit at positions one, two, nine, eleven and twelve, with ints elsewhere. Each call
	/// must use the matching type, or every later field shifts.
	/// </summary>
	public override void Read(ReadData rd)
	{
		iconName = rd.ReadString();
		__contentSelect = rd.ReadString();
		sendType = rd.ReadInt();
		Channel = rd.ReadInt();
		functionType = rd.ReadInt();
		id = rd.ReadInt();
		showType = rd.ReadInt();
		audioId = rd.ReadInt();
		__content = rd.ReadString();
		validTime = rd.ReadInt();
		__btnContent = rd.ReadString();
		__tip = rd.ReadString();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(iconName);
		wd.Write(__contentSelect);
		wd.Write(sendType);
		wd.Write(Channel);
		wd.Write(functionType);
		wd.Write(id);
		wd.Write(showType);
		wd.Write(audioId);
		wd.Write(__content);
		wd.Write(validTime);
		wd.Write(__btnContent);
		wd.Write(__tip);
	}
	
}
