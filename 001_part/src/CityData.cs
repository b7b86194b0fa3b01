/*
 * Holds one city record: Read fills its fields from a ReadData source in one fixed order and Write
 * emits them in the identical order, so the two must change together. Three text fields arrive as
 * raw keys in the double-underscore fields. The castellanName, info and name properties turn each
 * key into text through LSTransfer.Get on first access and keep the result in the matching private
 * field.
 */
using System;

[Serializable]
public class CityData : DataBase
{
	/// <summary>
	/// Raw key as read; the castellanName property looks it up.
	/// </summary>
	public string __castellanName;
	private string _castellanName;
	public string __info;
	private string _info;
	public int coordinate_id;
	public int rand_order_id;
	public int enter_level;
	public int type;
	public string __name;
	private string _name;
	public int sweep_order_output_id;
	public int sweep_need_dungeon_id;
	public int sweep_ration;
	public int item_module_id;
	public int id;
	public int group;
	public string city_background;
	public int hold_strategos_id;
	public int hold_attr_add_id;
	public int hold_dungeon_id;
	public int icon;
	public int city_background_audio;
	public int revenue_count;
	public int frist_explore_rewardId;
	public int hold_battleid;
	public int att_consume_id;
	public int sweep_output_id;

	/// <summary>
	/// Looks the key up only while the cached field is null, so a null result from LSTransfer.Get
	/// is retried on every access, and assigning null through the setter forces a fresh lookup.
	/// </summary>
	public string castellanName
	{
		get
		{
			if (_castellanName == null)
			{
				_castellanName = LSTransfer.Get(__castellanName);
			}

			return _castellanName;
		}

		set
		{
			_castellanName = value;
		}
	}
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
	
	/// <summary>
	/// The calls take no name or position, so call order alone decides which value lands in which
	/// field; ReadInt and ReadString calls are mixed and must match Write exactly.
	/// </summary>
	public override void Read(ReadData rd)
	{
		__castellanName = rd.ReadString();
		__info = rd.ReadString();
		coordinate_id = rd.ReadInt();
		rand_order_id = rd.ReadInt();
		enter_level = rd.ReadInt();
		type = rd.ReadInt();
		__name = rd.ReadString();
		sweep_order_output_id = rd.ReadInt();
		sweep_need_dungeon_id = rd.ReadInt();
		sweep_ration = rd.ReadInt();
		item_module_id = rd.ReadInt();
		id = rd.ReadInt();
		group = rd.ReadInt();
		city_background = rd.ReadString();
		hold_strategos_id = rd.ReadInt();
		hold_attr_add_id = rd.ReadInt();
		hold_dungeon_id = rd.ReadInt();
		icon = rd.ReadInt();
		city_background_audio = rd.ReadInt();
		revenue_count = rd.ReadInt();
		frist_explore_rewardId = rd.ReadInt();
		hold_battleid = rd.ReadInt();
		att_consume_id = rd.ReadInt();
		sweep_output_id = rd.ReadInt();
	}

	/// <summary>
	/// Writes the raw keys rather than the resolved texts, so a value assigned through a property
	/// setter is not emitted.
	/// </summary>
	public override void Write(WriteData wd)
	{
		wd.Write(__castellanName);
		wd.Write(__info);
		wd.Write(coordinate_id);
		wd.Write(rand_order_id);
		wd.Write(enter_level);
		wd.Write(type);
		wd.Write(__name);
		wd.Write(sweep_order_output_id);
		wd.Write(sweep_need_dungeon_id);
		wd.Write(sweep_ration);
		wd.Write(item_module_id);
		wd.Write(id);
		wd.Write(group);
		wd.Write(city_background);
		wd.Write(hold_strategos_id);
		wd.Write(hold_attr_add_id);
		wd.Write(hold_dungeon_id);
		wd.Write(icon);
		wd.Write(city_background_audio);
		wd.Write(revenue_count);
		wd.Write(frist_explore_rewardId);
		wd.Write(hold_battleid);
		wd.Write(att_consume_id);
		wd.Write(sweep_output_id);
	}
}
