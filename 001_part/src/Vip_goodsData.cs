/*
 * Maps a record of two ints and an info key; info resolves the key through LSTransfer on first get
 * and caches the text.
 */
using System;

/// <summary>
///  浪子商店模式
/// </summary>
[Serializable]
public class Vip_goodsData : DataBase
{
    public int id;
    public int outputId;
    public string __info;
    private string _info;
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
		outputId = rd.ReadInt();
		__info = rd.ReadString();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(outputId);
		// Writes the key, so any text set through info is not saved.
		wd.Write(__info);
	}
}
