/*
 * Maps a suit record of four ints and two strings; attributes stays raw, while info keeps a key
 * that its getter resolves through LSTransfer on first get.
 */
using System;

/// <summary>
/// 军师装备套装模型
/// </summary>
[Serializable]
public class Strategos_suitData : DataBase
{
	public int id;
	public string attributes;
	public int skills;
	public int suit_num;
	public string __info;
	private string _info;
	public int suit_id;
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

	public override void Read(ReadData rd)
	{
		id = rd.ReadInt();
		attributes = rd.ReadString();
		skills = rd.ReadInt();
		suit_num = rd.ReadInt();
		// Reads the raw key; the text is fetched only when info is first read.
		__info = rd.ReadString();
		suit_id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(attributes);
		wd.Write(skills);
		wd.Write(suit_num);
		wd.Write(__info);
		wd.Write(suit_id);
	}
}
