/*
 * Maps a record of a message key and an id; tip turns the key into text through LSTransfer on
 * first get and caches it.
 */
using System;

/// <summary>
/// 错误码
/// </summary>
[Serializable]
public class ErrorCodeData : DataBase
{
	public string __tip;
	private string _tip;
	public int id;
    public string tip
    {
        set
        {
            _tip = value;
        }
        get
        {
            if (_tip == null)
            {
                _tip = LSTransfer.Get(__tip);
            }

            return _tip;
        }
    }

	public override void Read(ReadData rd)
	{
		__tip = rd.ReadString();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(__tip);
		wd.Write(id);
	}
}
