/*
 * Holds one gang task record of nine ints and two keys, des and name, which the matching
 * properties resolve through LSTransfer.Get and cache on first access. Read and Write handle the
 * eleven stored fields in the same order.
 */
using System;

[Serializable]
public class Gang_taskData : DataBase
{
	public int weight;
	public int coin;
	public int createType;
	public int diamond;
	public int consumeId;
	public string __des;
	private string _des;
	public int id;
	public int level;
	public int cont;
	public int star;
	public string __name;
	private string _name;
	public string des
	{
		get
		{
			if (_des == null)
			{
				_des = LSTransfer.Get(__des);
			}

			return _des;
		}

		set
		{
			_des = value;
		}
	}
	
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
		weight = rd.ReadInt();
		coin = rd.ReadInt();
		createType = rd.ReadInt();
		diamond = rd.ReadInt();
		consumeId = rd.ReadInt();
		__des = rd.ReadString();
		id = rd.ReadInt();
		level = rd.ReadInt();
		cont = rd.ReadInt();
		star = rd.ReadInt();
		__name = rd.ReadString();
	}

	/// <summary>
	/// Writes __des and __name as read, not the cached texts, so values given to the des or name
	/// setters are not emitted.
	/// </summary>
	public override void Write(WriteData wd)
	{
		wd.Write(weight);
		wd.Write(coin);
		wd.Write(createType);
		wd.Write(diamond);
		wd.Write(consumeId);
		wd.Write(__des);
		wd.Write(id);
		wd.Write(level);
		wd.Write(cont);
		wd.Write(star);
		wd.Write(__name);
	}
}
