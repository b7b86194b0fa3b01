/*
 * Holds one lucky_draw row of four ints and one text key. weight is read last, after __info, and
 * is only stored here, with no draw logic. info is resolved lazily from __info through
 * LSTransfer.Get and cached.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Lucky_drawData : DataBase
{
    public int id;
    public int activityId;
    public int outputId;
    public String __info;
    private string _info = null;
    public int weight;
    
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
    
	/// <summary>
	/// Read and Write must list fields identically; inserting a field in only one of them shifts
	/// every field after it.
	/// </summary>
	public override void Read(ReadData rd)
    {
        id = rd.ReadInt();
        activityId = rd.ReadInt();
        outputId = rd.ReadInt();
        __info = rd.ReadString();
        weight = rd.ReadInt();
        
    }
	public override void Write(WriteData wd)
    {
        wd.Write(id);
        wd.Write(activityId);
        wd.Write(outputId);
        wd.Write(__info);
        wd.Write(weight);
        
    }
}
