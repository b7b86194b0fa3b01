/*
 * Holds a worship record whose desc key the desc property resolves through LSTransfer.Get on first
 * access, alongside three ints, outputId, consumeId and id, all read and written after the key.
 */
using System;

[Serializable]
public class Gang_worshipData : DataBase
{
	public string __desc;
	private string _desc;
	public int outputId;
	public int consumeId;
	public int id;
	public string desc
	{
		get
		{
			if (_desc == null)
			{
				_desc = LSTransfer.Get(__desc);
			}

			return _desc;
		}

		set
		{
			_desc = value;
		}
	}
	
	public override void Read(ReadData rd)
	{
		__desc = rd.ReadString();
		outputId = rd.ReadInt();
		consumeId = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(__desc);
		wd.Write(outputId);
		wd.Write(consumeId);
		wd.Write(id);
	}
}
