/*
 * Maps a record of an id, a name key and three ints; name resolves the key through LSTransfer on
 * first get and caches the text.
 */
using System;

/// <summary>
/// 军师技能
/// </summary>
[Serializable]
public class Strategos_skillData : DataBase
{
	public int id;
	public string __name;
	private string _name;
	public int type;
	public int quality;
	public int iconid;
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
		__name = rd.ReadString();
		type = rd.ReadInt();
		quality = rd.ReadInt();
		iconid = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(id);
		// Writes the key, so a name assigned through the setter is not saved.
		wd.Write(__name);
		wd.Write(type);
		wd.Write(quality);
		wd.Write(iconid);
	}
}
