/*
 * Maps one record of eighteen fields, fifteen ints and three strings. tips, info and name keep raw
 * keys that their getters resolve through LSTransfer on first use and cache. Read and Write list
 * the fields in one order, with the keys at the second, fifth and fifteenth positions.
 */
using System;

/// <summary>
/// 军师技能 对应每等级
/// </summary>
[Serializable]
public class Strategos_skill_levelData : DataBase
{
	public int id;
	/// <summary>
	/// Raw key for tips; _tips holds the looked-up text once tips has been read.
	/// </summary>
	public string __tips;
	private string _tips;
	public int base_add_id;
	public int need_gold;
	public string __info;
	private string _info;
	public int level;
	public int type;
	public int is_passivity;
	public int skill_type;
	public int skill_id;
	public int next_level;
	public int quality;
	public int cd_time;
	public int need_strategos_star;
	public string __name;
	private string _name;
	public int ai_pos_type;
	public int base_skill_id;
	public int consume;
    public string tips
    {
        set
        {
            _tips = value;
        }
        get
        {
            // Calls LSTransfer.Get only while _tips is null; lsGet must already be assigned.
            if (_tips == null)
            {
                _tips = LSTransfer.Get(__tips);
            }

            return _tips;
        }
    }
    public string info
    {
        set
        {
            _info = value;
        }
        get
        {
            if (_info == null)
            {
                _info = LSTransfer.Get(__info);
            }

            return _info;
        }
    }
    public string name
    {
        set
        {
            _name = value;
        }
        get
        {
            if (_name == null)
            {
                _name = LSTransfer.Get(__name);
            }

            return _name;
        }
    }

	public override void Read(ReadData rd)
	{
		id = rd.ReadInt();
		// Each string is a run of two-byte chars ended by a zero char, so the ints after it start
		// at a position that depends on its length.
		__tips = rd.ReadString();
		base_add_id = rd.ReadInt();
		need_gold = rd.ReadInt();
		__info = rd.ReadString();
		level = rd.ReadInt();
		type = rd.ReadInt();
		is_passivity = rd.ReadInt();
		skill_type = rd.ReadInt();
		skill_id = rd.ReadInt();
		next_level = rd.ReadInt();
		quality = rd.ReadInt();
		cd_time = rd.ReadInt();
		need_strategos_star = rd.ReadInt();
		__name = rd.ReadString();
		ai_pos_type = rd.ReadInt();
		base_skill_id = rd.ReadInt();
		consume = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(__tips);
		wd.Write(base_add_id);
		wd.Write(need_gold);
		wd.Write(__info);
		wd.Write(level);
		wd.Write(type);
		wd.Write(is_passivity);
		wd.Write(skill_type);
		wd.Write(skill_id);
		wd.Write(next_level);
		wd.Write(quality);
		wd.Write(cd_time);
		wd.Write(need_strategos_star);
		wd.Write(__name);
		wd.Write(ai_pos_type);
		wd.Write(base_skill_id);
		wd.Write(consume);
	}
}
