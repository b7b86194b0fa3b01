/*
 * Maps a record of a talk key and an id; talk resolves the key through LSTransfer on first get and
 * keeps the result.
 */
using System;

/// <summary>
/// 对话
/// </summary>
[Serializable]
public class Store_talkData : DataBase
{
	public string __talk;
	private string _talk;
	public int id;
    public string talk
    {
        set
        {
            _talk = value;
        }
        get
        {
            if (_talk == null)
            {
                _talk = LSTransfer.Get(__talk);
            }

            return _talk;
        }
    }

	public override void Read(ReadData rd)
	{
		__talk = rd.ReadString();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		// Key first, then id, matching Read.
		wd.Write(__talk);
		wd.Write(id);
	}
}
