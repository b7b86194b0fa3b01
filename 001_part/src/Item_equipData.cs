/*
 * Holds one equipment record of eleven ints and five strings, read and written in one shared fixed
 * order. Only the name is localized: the name property resolves the __name key through
 * LSTransfer.Get on first access, while attack_growth, attributes, defense_growth and output stay
 * as unparsed strings.
 */
using System;

[Serializable]
public class Item_equipData : DataBase
{
	public int limit_strategos_level;
	public int next_level_id;
	public string attack_growth;
	public int base_model_id;
	public int suit;
	public int exp;
	public int quality;
	public int upgrade_exp;
	public int id;
	public string attributes;
	public int level;
	public int cost;
	public int type;
	public string defense_growth;
	public string __name;
	private string _name;
	public string output;
	
	/// <summary>
	/// Caches the lookup; setting null makes the next read query LSTransfer.Get again.
	/// </summary>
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
		limit_strategos_level = rd.ReadInt();
		next_level_id = rd.ReadInt();
		attack_growth = rd.ReadString();
		base_model_id = rd.ReadInt();
		suit = rd.ReadInt();
		exp = rd.ReadInt();
		quality = rd.ReadInt();
		upgrade_exp = rd.ReadInt();
		id = rd.ReadInt();
		attributes = rd.ReadString();
		level = rd.ReadInt();
		cost = rd.ReadInt();
		type = rd.ReadInt();
		defense_growth = rd.ReadString();
		__name = rd.ReadString();
		output = rd.ReadString();
	}

	/// <summary>
	/// Mirrors Read field for field and writes __name rather than the cached text.
	/// </summary>
	public override void Write(WriteData wd)
	{
		wd.Write(limit_strategos_level);
		wd.Write(next_level_id);
		wd.Write(attack_growth);
		wd.Write(base_model_id);
		wd.Write(suit);
		wd.Write(exp);
		wd.Write(quality);
		wd.Write(upgrade_exp);
		wd.Write(id);
		wd.Write(attributes);
		wd.Write(level);
		wd.Write(cost);
		wd.Write(type);
		wd.Write(defense_growth);
		wd.Write(__name);
		wd.Write(output);
	}
}
