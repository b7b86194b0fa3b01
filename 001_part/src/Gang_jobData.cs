/*
 * Holds a job record: a name key, resolved through LSTransfer.Get by the name property on first
 * access, and an id.
 */
using System;

[Serializable]
public class Gang_jobData : DataBase
{
	public string __name;
	private string _name;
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
	
	public override void Read(ReadData rd)
	{
		__name = rd.ReadString();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(__name);
		wd.Write(id);
	}
}
