/*
 * Holds one item record of twenty-three stored fields, nine strings and fourteen ints. Read and
 * Write go through them in one fixed order that must stay identical in both. Three of the strings,
 * info, name and nature, are kept as raw keys and resolved into text by their properties through
 * LSTransfer.Get on first access; the other strings, such as convert_str, sell, use and consume,
 * stay unparsed.
 */
using System;

[Serializable]
public class ItemData : DataBase
{
	public string __info;
	private string _info;
	public int sell_price;
	public string convert_str;
	public int use_limit_country;
	public int drop_type;
	public int stack_number;
	public int type;
	public string __name;
	private string _name;
	public string sell;
	public int quality;
	public int drop_res;
	public int id;
	public string sell_prompt;
	public string __nature;
	private string _nature;
	public int use_limit_level;
	public int altasType;
	public int icon;
	public string use;
	public string consume;
	public int use_tips;
	public int money_type;
	public string use_info;
	public int equip_level;

	/// <summary>
	/// The cache is filled only when it is null, so a key that LSTransfer.Get maps to null is
	/// looked up again on each access.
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
	public string nature
	{
		get
		{
			if (_nature == null)
			{
				_nature = LSTransfer.Get(__nature);
			}

			return _nature;
		}

		set
		{
			_nature = value;
		}
	}

	/// <summary>
	/// Call order alone decides which value lands in which field, because the calls take no name or
	/// position.
	/// </summary>
	public override void Read(ReadData rd)
	{
		__info = rd.ReadString();
		sell_price = rd.ReadInt();
		convert_str = rd.ReadString();
		use_limit_country = rd.ReadInt();
		drop_type = rd.ReadInt();
		stack_number = rd.ReadInt();
		type = rd.ReadInt();
		__name = rd.ReadString();
		sell = rd.ReadString();
		quality = rd.ReadInt();
		drop_res = rd.ReadInt();
		id = rd.ReadInt();
		sell_prompt = rd.ReadString();
		__nature = rd.ReadString();
		use_limit_level = rd.ReadInt();
		altasType = rd.ReadInt();
		icon = rd.ReadInt();
		use = rd.ReadString();
		consume = rd.ReadString();
		use_tips = rd.ReadInt();
		money_type = rd.ReadInt();
		use_info = rd.ReadString();
		equip_level = rd.ReadInt();
	}

	/// <summary>
	/// Emits the raw keys __info, __name and __nature, not the resolved texts.
	/// </summary>
	public override void Write(WriteData wd)
	{
		wd.Write(__info);
		wd.Write(sell_price);
		wd.Write(convert_str);
		wd.Write(use_limit_country);
		wd.Write(drop_type);
		wd.Write(stack_number);
		wd.Write(type);
		wd.Write(__name);
		wd.Write(sell);
		wd.Write(quality);
		wd.Write(drop_res);
		wd.Write(id);
		wd.Write(sell_prompt);
		wd.Write(__nature);
		wd.Write(use_limit_level);
		wd.Write(altasType);
		wd.Write(icon);
		wd.Write(use);
		wd.Write(consume);
		wd.Write(use_tips);
		wd.Write(money_type);
		wd.Write(use_info);
		wd.Write(equip_level);
	}
}
