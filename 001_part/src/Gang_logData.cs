/*
 * Holds a log record: a raw key that the log property turns into text via LSTransfer.Get once and
 * caches, plus an id.
 */
using System;

[Serializable]
public class Gang_logData : DataBase
{
	public string __log;
	private string _log;
	public int id;
	
	public string log
	{
		get
		{
			if (_log == null)
			{
				_log = LSTransfer.Get(__log);
			}

			return _log;
		}

		set
		{
			_log = value;
		}
	}
	
	public override void Read(ReadData rd)
	{
		__log = rd.ReadString();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(__log);
		wd.Write(id);
	}
}
