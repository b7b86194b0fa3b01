/*
 * Holds one general_troop_audio row: an id and five strings that Read and Write handle in one
 * shared order. __info is the only field resolved through LSTransfer.Get before display; s, atk2,
 * burnning and dead are returned as stored.
 */
using System;
using UnityEngine;

[System.Serializable]
public class General_troop_audioData : DataBase
{
    public int id;
    public String s;
    public String atk2;
    public String __info;
    private string _info = null;
    public String burnning;
    public String dead;
    
    /// <summary>
    /// The key in __info is translated once and cached in _info. Setting a value replaces the
    /// cache, and setting null makes the next get look the key up again.
    /// </summary>
    public String info
    {
        get 
        {
            if(_info == null)
            {
                _info = LSTransfer.Get( __info);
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
        s = rd.ReadString();
        atk2 = rd.ReadString();
        __info = rd.ReadString();
        burnning = rd.ReadString();
        dead = rd.ReadString();
        
    }
	public override void Write(WriteData wd)
    {
        wd.Write(id);
        wd.Write(s);
        wd.Write(atk2);
        wd.Write(__info);
        wd.Write(burnning);
        wd.Write(dead);
        
    }
}
