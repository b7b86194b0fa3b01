/*
 * Maps a record of a key and an id; the val getter resolves the key through LSTransfer on first
 * use and caches it.
 */
using System;

/// <summary>
/// Common表头
/// </summary>
[Serializable]
public class CommonData : DataBase
{
	public string __val;
	private string _val;
	public int id;
    public string val
    {
        set
        {
            _val = value;
        }
        get
        {
            if (_val == null)
            {
                _val = LSTransfer.Get(__val);
            }

            return _val;
        }
    }

	public override void Read(ReadData rd)
	{
		__val = rd.ReadString();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		// Writes the raw key, not any text set through val.
		wd.Write(__val);
		wd.Write(id);
	}
}
