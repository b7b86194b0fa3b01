/*
 * Holds one record with six strings and two ints; name and explain are stored as raw keys and
 * resolved through LSTransfer.Get when first read, while title, ranking_title, icon and bg stay as
 * plain strings.
 */
using System;

[Serializable]
public class ExperienceData : DataBase
{
	public string __name;
	private string _name;
	public string title;
	public int residue;
	public string ranking_title;
	public string icon;
	public int id;
	public string __explain;
	private string _explain;
	public string bg;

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
	
	public string explain
	{
		get
		{
			if (_explain == null)
			{
				_explain = LSTransfer.Get(__explain);
			}

			return _explain;
		}

		set
		{
			_explain = value;
		}
	}
	
	public override void Read(ReadData rd)
	{
		__name = rd.ReadString();
		title = rd.ReadString();
		residue = rd.ReadInt();
		ranking_title = rd.ReadString();
		icon = rd.ReadString();
		id = rd.ReadInt();
		__explain = rd.ReadString();
		bg = rd.ReadString();
	}

	/// <summary>
	/// Emits the raw keys, so texts set through the name or explain setters are not written.
	/// </summary>
	public override void Write(WriteData wd)
	{
		wd.Write(__name);
		wd.Write(title);
		wd.Write(residue);
		wd.Write(ranking_title);
		wd.Write(icon);
		wd.Write(id);
		wd.Write(__explain);
		wd.Write(bg);
	}
}
