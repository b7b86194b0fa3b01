/*
 * Holds one row of the activity_shop_goods table: seven ints and one text key. Read fills the
 * fields and Write emits them in the same fixed order, so the two methods must stay in step for a
 * round trip to work. The text in __info is turned into display text only when info is first read.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Activity_shop_goodsData : DataBase
{
    public int limitCount;
    public int vipLevel;
    public int outputId;
    public int shopType;
    public int id;
    public int activityId;
    public int consumeId;
    public String __info;
    private string _info = null;
    
    /// <summary>
    /// The first get resolves __info through LSTransfer.Get and caches the result; the setter
    /// replaces only the cache, and Write still emits the raw __info.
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
        limitCount = rd.ReadInt();
        vipLevel = rd.ReadInt();
        outputId = rd.ReadInt();
        shopType = rd.ReadInt();
        id = rd.ReadInt();
        activityId = rd.ReadInt();
        consumeId = rd.ReadInt();
        __info = rd.ReadString();
        
    }
	public override void Write(WriteData wd)
    {
        wd.Write(limitCount);
        wd.Write(vipLevel);
        wd.Write(outputId);
        wd.Write(shopType);
        wd.Write(id);
        wd.Write(activityId);
        wd.Write(consumeId);
        wd.Write(__info);
        
    }
}
