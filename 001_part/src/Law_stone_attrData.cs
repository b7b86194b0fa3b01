/*
 * Holds one record of six ints and five strings in a single fixed order shared by Read and Write.
 * The name property resolves the __name key through LSTransfer.Get on first access; troop_type,
 * energy, attrIds and attributes remain raw strings.
 */
using System;

[Serializable]
public class Law_stone_attrData : DataBase
{
	public int id;
	public int next_level;
	public string troop_type;
	public int level;
	public int isShow;
	public int attrType;
	public string energy;
	public string attrIds;
	public string attributes;
	public int runeType;
	public string __name;
	private string _name;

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
		id = rd.ReadInt();
		next_level = rd.ReadInt();
		troop_type = rd.ReadString();
		level = rd.ReadInt();
		isShow = rd.ReadInt();
		attrType = rd.ReadInt();
		energy = rd.ReadString();
		attrIds = rd.ReadString();
		attributes = rd.ReadString();
		runeType = rd.ReadInt();
		// The key is the last value in the sequence, so a new trailing field belongs after it in
		// both Read and Write.
		__name = rd.ReadString();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(next_level);
		wd.Write(troop_type);
		wd.Write(level);
		wd.Write(isShow);
		wd.Write(attrType);
		wd.Write(energy);
		wd.Write(attrIds);
		wd.Write(attributes);
		wd.Write(runeType);
		wd.Write(__name);
	}
}
