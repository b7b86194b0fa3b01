/*
 * Holds one record whose name and info arrive as keys that the name and info properties resolve
 * through LSTransfer.Get on first access; the other seven fields, including the icon string, are
 * read and written as stored.
 */
using System;

[Serializable]
public class FubenData : DataBase
{
	public string __name;
	private string _name;
	public int index;
	public string __info;
	private string _info;
	public string icon;
	public int funtionId;
	public int type;
	public int freeCount;
	public int cdTime;
	public int id;

	public string name
	{
		get
		{
			if (_name == null)
			{
				_name = LSTransfer.Get(__name);
			}

			return _name;
		}

		set
		{
			_name = value;
		}
	}
	/// <summary>
	/// Same lazy lookup as name: the cached text is reused until it is null again.
	/// </summary>
	public string info
	{
		get
		{
			if (_info == null)
			{
				_info = LSTransfer.Get(__info);
			}

			return _info;
		}

		set
		{
			_info = value;
		}
	}

	public override void Read(ReadData rd)
	{
		__name = rd.ReadString();
		index = rd.ReadInt();
		__info = rd.ReadString();
		icon = rd.ReadString();
		funtionId = rd.ReadInt();
		type = rd.ReadInt();
		freeCount = rd.ReadInt();
		cdTime = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(__name);
		wd.Write(index);
		wd.Write(__info);
		wd.Write(icon);
		wd.Write(funtionId);
		wd.Write(type);
		wd.Write(freeCount);
		wd.Write(cdTime);
		wd.Write(id);
	}
}
