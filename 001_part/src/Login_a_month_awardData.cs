/*
 * Holds one login_a_month_award row: seven ints and one text key, read and written in one
 * positional order, with __info placed between id and vipOutputId. Only info goes through
 * LSTransfer.Get. vipLevel, outputId and vipOutputId are stored as read, with no logic applied
 * here.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Login_a_month_awardData : DataBase
{
    public int multiple;
    public int month;
    public int vipLevel;
    public int outputId;
    public int day;
    public int id;
    public String __info;
    private string _info = null;
    public int vipOutputId;
    
    /// <summary>
    /// The display text is computed from __info on the first get and kept until the setter replaces
    /// it.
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
        multiple = rd.ReadInt();
        month = rd.ReadInt();
        vipLevel = rd.ReadInt();
        outputId = rd.ReadInt();
        day = rd.ReadInt();
        id = rd.ReadInt();
        __info = rd.ReadString();
        vipOutputId = rd.ReadInt();
        
    }
	public override void Write(WriteData wd)
    {
        wd.Write(multiple);
        wd.Write(month);
        wd.Write(vipLevel);
        wd.Write(outputId);
        wd.Write(day);
        wd.Write(id);
        wd.Write(__info);
        wd.Write(vipOutputId);
        
    }
}
