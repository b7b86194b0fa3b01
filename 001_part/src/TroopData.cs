/*
 * Maps one troop record of seventeen fields, twelve ints and five strings; only name is localized,
 * through LSTransfer on first get, with the text cached in _name.
 */
using System;

/// <summary>
/// 士兵模型
/// </summary>
[Serializable]
public class TroopData : DataBase
{
	public int troop_type;
	public int attack_delay;
	public int troop_attack_type;
	/// <summary>
	/// A string field, so Read must use ReadString here and Write the string overload.
	/// </summary>
	public string skill_id;
	public int broken;
	public int star;
	public int radius;
	public string skill_code;
	public int special;
	public int rotation;
	public int ai;
	public int food;
	public int id;
	public string effects;
	public string card_id;
	public int model_id;
	public string __name;
	private string _name;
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
                // Runs once while _name is null; lsGet must be set before this or Invoke throws.
                _name = LSTransfer.Get(__name);
            }

            return _name;
        }
    }

	public override void Read(ReadData rd)
	{
		troop_type = rd.ReadInt();
		attack_delay = rd.ReadInt();
		troop_attack_type = rd.ReadInt();
		skill_id = rd.ReadString();
		broken = rd.ReadInt();
		star = rd.ReadInt();
		radius = rd.ReadInt();
		skill_code = rd.ReadString();
		special = rd.ReadInt();
		rotation = rd.ReadInt();
		ai = rd.ReadInt();
		food = rd.ReadInt();
		id = rd.ReadInt();
		effects = rd.ReadString();
		card_id = rd.ReadString();
		model_id = rd.ReadInt();
		// The name key is the last field, so a record ends with its zero-char terminator.
		__name = rd.ReadString();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(troop_type);
		wd.Write(attack_delay);
		wd.Write(troop_attack_type);
		wd.Write(skill_id);
		wd.Write(broken);
		wd.Write(star);
		wd.Write(radius);
		wd.Write(skill_code);
		wd.Write(special);
		wd.Write(rotation);
		wd.Write(ai);
		wd.Write(food);
		wd.Write(id);
		wd.Write(effects);
		wd.Write(card_id);
		wd.Write(model_id);
		wd.Write(__name);
	}
}
