/*
 * Maps a star record of eight ints and one info key; the info getter resolves the key through
 * LSTransfer on first get and caches it.
 */
using System;

/// <summary>
/// 军师升星
/// </summary>
[Serializable]
public class Strategos_starData : DataBase
{
	public int star;
	public string __info;
	private string _info;
	public int active_pos_numb;
	public int need_strategos_star;
	public int need_strategos_numb;
	public int embattle_max_numb;
	public int consume_id;
	public int strategos_id;
	public int id;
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
                // A null result is not cached, so a missing text is looked up again on each get.
                _info = LSTransfer.Get(__info);
            }

            return _info;
        }
    }

	public override void Read(ReadData rd)
	{
		star = rd.ReadInt();
		__info = rd.ReadString();
		active_pos_numb = rd.ReadInt();
		need_strategos_star = rd.ReadInt();
		need_strategos_numb = rd.ReadInt();
		embattle_max_numb = rd.ReadInt();
		consume_id = rd.ReadInt();
		strategos_id = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(star);
		// The key, not the resolved text, goes back to the stream.
		wd.Write(__info);
		wd.Write(active_pos_numb);
		wd.Write(need_strategos_star);
		wd.Write(need_strategos_numb);
		wd.Write(embattle_max_numb);
		wd.Write(consume_id);
		wd.Write(strategos_id);
		wd.Write(id);
	}
}
