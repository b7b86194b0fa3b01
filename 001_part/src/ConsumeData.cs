/*
 * Maps one cost record of five ints and two strings; info resolves its key through LSTransfer on
 * first get and caches the text.
 */
using System;

/// <summary>
/// 消耗模型
/// </summary>
[Serializable]
public class ConsumeData : DataBase
{
	public int consume_debris;
	public int consume_diamond;
	public int consume_gold;
	public int id;
	public string __info;
	private string _info;
	public string consume_item;
	public int consume_cardsoul;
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
		consume_debris = rd.ReadInt();
		consume_diamond = rd.ReadInt();
		consume_gold = rd.ReadInt();
		id = rd.ReadInt();
		// Reads info's raw key; the cached text stays null until the info getter runs.
		__info = rd.ReadString();
		consume_item = rd.ReadString();
		consume_cardsoul = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		// Same field order as Read; a record holds five four-byte ints plus two zero-terminated
		// strings.
		wd.Write(consume_debris);
		wd.Write(consume_diamond);
		wd.Write(consume_gold);
		wd.Write(id);
		wd.Write(__info);
		wd.Write(consume_item);
		wd.Write(consume_cardsoul);
	}
}
