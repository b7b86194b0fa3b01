/*
 * Maps a store rule record of four ints and four strings; title and info hold keys resolved
 * through LSTransfer on first get, while refreshConsumeIds and refreshTime stay raw strings.
 */
using System;

/// <summary>
/// 商店规则 模型
/// </summary>
[Serializable]
public class Store_modelData : DataBase
{
	public int goodsCount;
	public int refreshLimitCount;
	public string __title;
	private string _title;
	public string refreshConsumeIds;
	public int id;
	public string refreshTime;
	public int level;
	public string __info;
	private string _info;
    public string title
    {
        set
        {
            _title = value;
        }
        get
        {
            // Caches the lookup result in _title; a null result leaves the cache empty, so the
            // next get looks up again.
            if (_title == null)
            {
                _title = LSTransfer.Get(__title);
            }

            return _title;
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

	public override void Read(ReadData rd)
	{
		goodsCount = rd.ReadInt();
		refreshLimitCount = rd.ReadInt();
		__title = rd.ReadString();
		refreshConsumeIds = rd.ReadString();
		id = rd.ReadInt();
		refreshTime = rd.ReadString();
		level = rd.ReadInt();
		__info = rd.ReadString();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(goodsCount);
		wd.Write(refreshLimitCount);
		// Writes the key __title, not the resolved or assigned text.
		wd.Write(__title);
		wd.Write(refreshConsumeIds);
		wd.Write(id);
		wd.Write(refreshTime);
		wd.Write(level);
		wd.Write(__info);
	}
}
