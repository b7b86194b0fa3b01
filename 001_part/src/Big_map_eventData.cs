/// <summary>
/// Carries one big-map event record whose eight text properties each pair a raw __ field with a
/// private cache. Read fills every raw field in a fixed order and Write emits them in that same
/// order. The two sequences must stay identical, because each value is found only by its position.
/// Each text getter calls LSTransfer.Get on its raw field once and keeps the result.
/// </summary>
[System.Serializable]
public class Big_map_eventData : DataBase {
	public int id;
	public string icon;
	public string __btn2_text;
	private string _btn2_text;
	public string __btn1_text;
	private string _btn1_text;
	public string __second2_name;
	private string _second2_name;
	public int minLevel;
	public string __second1_text;
	private string _second1_text;
	public int second2_icon;
	public string options;
	public int type;
	public int second1_icon;
	public int weight;
	public string __second2_text;
	private string _second2_text;
	public int allConsume;
	public string __name;
	private string _name;
	public string __second1_name;
	private string _second1_name;
	public int maxLevel;
	public string __content;
	private string _content;

	/// <summary>
	/// Only a non-null result is kept in _btn2_text, so while LSTransfer.Get returns null, each
	/// access calls it again.
	/// </summary>
	public string btn2_text {
		get {
			if (_btn2_text == null) 
			{
				_btn2_text = LSTransfer.Get(__btn2_text);
			}
			return _btn2_text;
		}
		// The setter bypasses the lookup and is never serialized, because Write emits __btn2_text,
		// not this value.
		set {
			_btn2_text = value;
		}
	}
	public string btn1_text {
		get {
			if (_btn1_text == null) 
			{
				_btn1_text = LSTransfer.Get(__btn1_text);
			}
			return _btn1_text;
		}
		set {
			_btn1_text = value;
		}
	}
	public string second2_name {
		get {
			if (_second2_name == null) 
			{
				_second2_name = LSTransfer.Get(__second2_name);
			}
			return _second2_name;
		}
		set {
			_second2_name = value;
		}
	}
	public string second1_text {
		get {
			if (_second1_text == null) 
			{
				_second1_text = LSTransfer.Get(__second1_text);
			}
			return _second1_text;
		}
		set {
			_second1_text = value;
		}
	}
	public string second2_text {
		get {
			if (_second2_text == null) 
			{
				_second2_text = LSTransfer.Get(__second2_text);
			}
			return _second2_text;
		}
		set {
			_second2_text = value;
		}
	}
	/// <summary>
	/// Read does not clear _name, so a value resolved or assigned before a later Read is still
	/// returned afterwards.
	/// </summary>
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
	public string second1_name {
		get {
			if (_second1_name == null) 
			{
				_second1_name = LSTransfer.Get(__second1_name);
			}
			return _second1_name;
		}
		set {
			_second1_name = value;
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
	/// Strings and ints alternate irregularly here, for example minLevel between two string reads,
	/// so each ReadString or ReadInt call must match the type Write used at that position.
	/// </summary>
	public override void Read(ReadData rd)
	{
		id = rd.ReadInt();
		icon = rd.ReadString();
		__btn2_text = rd.ReadString();
		__btn1_text = rd.ReadString();
		__second2_name = rd.ReadString();
		minLevel = rd.ReadInt();
		__second1_text = rd.ReadString();
		second2_icon = rd.ReadInt();
		options = rd.ReadString();
		type = rd.ReadInt();
		second1_icon = rd.ReadInt();
		weight = rd.ReadInt();
		__second2_text = rd.ReadString();
		allConsume = rd.ReadInt();
		__name = rd.ReadString();
		__second1_name = rd.ReadString();
		maxLevel = rd.ReadInt();
		__content = rd.ReadString();
	}
	
	/// <summary>
	/// Emits the raw __ keys, never the resolved or assigned texts, in exactly the order Read
	/// expects.
	/// </summary>
	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(icon);
		wd.Write(__btn2_text);
		wd.Write(__btn1_text);
		wd.Write(__second2_name);
		wd.Write(minLevel);
		wd.Write(__second1_text);
		wd.Write(second2_icon);
		wd.Write(options);
		wd.Write(type);
		wd.Write(second1_icon);
		wd.Write(weight);
		wd.Write(__second2_text);
		wd.Write(allConsume);
		wd.Write(__name);
		wd.Write(__second1_name);
		wd.Write(maxLevel);
		wd.Write(__content);
	}


}
