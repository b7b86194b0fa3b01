/*
 * Maps one record of fourteen fields, eight ints and six strings. info and name keep raw keys and
 * resolve them through LSTransfer on first get; the growth, skill and attribute strings stay raw.
 */
using System;

/// <summary>
/// 军师模型
/// </summary>
[Serializable]
public class StrategosData : DataBase
{
	/// <summary>
	/// Raw key from the data; info's getter passes it to LSTransfer.Get and caches the text in
	/// _info.
	/// </summary>
	public string __info;
	private string _info;
	public int model;
	public int consume_id;
	public int audio;
	public string attack_growth;
	public int country;
	public string active_skills;
	public int manage;
	public int active_pos_numb;
	public int id;
	public string __name;
	private string _name;
	public string attributes;
	public string defense_growth;
	public int open_active_pos_numb;
    public string info
    {
        set
        {
            _info = value;
        }
        get
        {
            // The lookup runs once per instance while the cache stays non-null; assigning null
            // through the setter forces a new lookup.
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
		__info = rd.ReadString();
		model = rd.ReadInt();
		consume_id = rd.ReadInt();
		audio = rd.ReadInt();
		attack_growth = rd.ReadString();
		country = rd.ReadInt();
		active_skills = rd.ReadString();
		manage = rd.ReadInt();
		active_pos_numb = rd.ReadInt();
		id = rd.ReadInt();
		// __name comes after id in the stream, so Read and Write must keep this position.
		__name = rd.ReadString();
		attributes = rd.ReadString();
		defense_growth = rd.ReadString();
		open_active_pos_numb = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(__info);
		wd.Write(model);
		wd.Write(consume_id);
		wd.Write(audio);
		wd.Write(attack_growth);
		wd.Write(country);
		wd.Write(active_skills);
		wd.Write(manage);
		wd.Write(active_pos_numb);
		wd.Write(id);
		wd.Write(__name);
		wd.Write(attributes);
		wd.Write(defense_growth);
		wd.Write(open_active_pos_numb);
	}
}
