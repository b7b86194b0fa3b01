/*
 * Holds one row of the activity_task table: nine serialized fields that Read and Write handle in
 * one shared order. Two text keys, __info and __info2, are turned into display text lazily through
 * LSTransfer.Get. targets stays a raw string and is not parsed here.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Activity_taskData : DataBase
{
    public int dayTriggerLimit;
    public int repeatCount;
    public String __info;
    private string _info = null;
    public int isRepeat;
    public int outPutId;
    public String __info2;
    private string _info2 = null;
    public String targets;
    public int id;
    public int activityId;
    
    /// <summary>
    /// While _info is null, a get resolves __info and stores the result, and later gets reuse it;
    /// if the lookup returns null, it runs again on the next get.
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
    /// <summary>
    /// Uses the same lazy lookup as info, over __info2 and _info2; assigning a value changes only
    /// the cached text, not the key that Write persists.
    /// </summary>
    public String info2
    {
        get 
        {
            if(_info2 == null)
            {
                _info2 = LSTransfer.Get( __info2);
            }
            return _info2;
        }
        set 
        { 
            _info2 = value;
        }
    }
    
	/// <summary>
	/// The field order here must mirror Write exactly, because reading is positional and a mismatch
	/// shifts every later value into the wrong field.
	/// </summary>
	public override void Read(ReadData rd)
    {
        dayTriggerLimit = rd.ReadInt();
        repeatCount = rd.ReadInt();
        __info = rd.ReadString();
        isRepeat = rd.ReadInt();
        outPutId = rd.ReadInt();
        __info2 = rd.ReadString();
        targets = rd.ReadString();
        id = rd.ReadInt();
        activityId = rd.ReadInt();
        
    }
	public override void Write(WriteData wd)
    {
        wd.Write(dayTriggerLimit);
        wd.Write(repeatCount);
        wd.Write(__info);
        wd.Write(isRepeat);
        wd.Write(outPutId);
        wd.Write(__info2);
        wd.Write(targets);
        wd.Write(id);
        wd.Write(activityId);
        
    }
}
