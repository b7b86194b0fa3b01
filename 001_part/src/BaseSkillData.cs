/*
 * Maps one binary skill record to fields and keeps info and name as lookup keys, which become text
 * through LSTransfer only when first read. Read and Write use the same field order.
 */
using System;

/// <summary>
/// 战斗技能模型
/// </summary>
[Serializable]
public class BaseSkillData : DataBase
{
	/// <summary>
	/// __info is the raw key stored in the data; _info caches the text LSTransfer returns for it.
	/// </summary>
	public string __info;
	private string _info;
	public string __name;
	private string _name;
	public int skillicon;
	public int outRelease;
	public int triggerType;
	public int id;
	public string target;
	public string effects;
    public string info
    {
        set
        {
            _info = value;
        }
        get
        {
            // Looks up once and caches the result; a null result, or assigning null, makes the
            // next get look up again.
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
		__name = rd.ReadString();
		skillicon = rd.ReadInt();
		outRelease = rd.ReadInt();
		triggerType = rd.ReadInt();
		id = rd.ReadInt();
		target = rd.ReadString();
		effects = rd.ReadString();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(__info);
		wd.Write(__name);
		wd.Write(skillicon);
		wd.Write(outRelease);
		wd.Write(triggerType);
		wd.Write(id);
		wd.Write(target);
		wd.Write(effects);
	}
}
