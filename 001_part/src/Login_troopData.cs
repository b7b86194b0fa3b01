/*
 * Holds a record of three ints and two keys; the name and info properties turn __name and __info
 * into text through LSTransfer.Get on first access and reuse the cached result. Read and Write
 * handle id, card_id, __name, __info and country in that order.
 */
using System;

[Serializable]
public class Login_troopData : DataBase
{
    public int id;
    public int card_id;
    public string __name;
    private string _name;
    public string __info;
    private string _info;
    public int country;

    public string name
    {
        get
        {
            if (_name == null)
            {
                _name = LSTransfer.Get(__name);
            }

            return _name;
        }

        set
        {
            _name = value;
        }
    }

    /// <summary>
    /// Same pattern as name; the setter replaces only the cached text, leaving __info, which Write
    /// emits, unchanged.
    /// </summary>
    public string info
    {
        get
        {
            if (_info == null)
            {
                _info = LSTransfer.Get(__info);
            }

            return _info;
        }

        set
        {
            _info = value;
        }
    }
	
	public override void Read(ReadData rd)
	{
        id = rd.ReadInt();
        card_id = rd.ReadInt();
        __name = rd.ReadString();
        __info = rd.ReadString();
        country = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
        wd.Write(id);
        wd.Write(card_id);
        wd.Write(__name);
        wd.Write(__info);
        wd.Write(country);
	}
}
