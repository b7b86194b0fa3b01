/*
 * Holds one recharge_gift row of sixteen positional fields. Three text keys, for giftDesc,
 * giftInfo and giftName, are turned into display text lazily through LSTransfer.Get. targets,
 * bgName, icon and font_site stay raw strings, and ints such as gapDay, existTime and maxPushCount
 * are only stored. Read and Write must keep one identical order.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Recharge_giftData : DataBase
{
    public int maxPushCount;
    public String __giftDesc;
    private string _giftDesc = null;
    public int panelType;
    public String font_site;
    public int gapDay;
    public int vipLevel;
    public String bgName;
    public String icon;
    public String __giftInfo;
    private string _giftInfo = null;
    public String targets;
    public String __giftName;
    private string _giftName = null;
    public int id;
    public int level;
    public int existTime;
    public int type;
    public int goodsId;
    
    /// <summary>
    /// Resolved from __giftDesc on the first get and cached; if the lookup returns null the cache
    /// stays empty, so the next get tries again.
    /// </summary>
    public String giftDesc
    {
        get 
        {
            if(_giftDesc == null)
            {
                _giftDesc = LSTransfer.Get( __giftDesc);
            }
            return _giftDesc;
        }
        set 
        { 
            _giftDesc = value;
        }
    }
    /// <summary>
    /// Assigning giftInfo overrides only the cached text; Write emits __giftInfo, so the assigned
    /// value is not kept by a write.
    /// </summary>
    public String giftInfo
    {
        get 
        {
            if(_giftInfo == null)
            {
                _giftInfo = LSTransfer.Get( __giftInfo);
            }
            return _giftInfo;
        }
        set 
        { 
            _giftInfo = value;
        }
    }
    /// <summary>
    /// Follows the same pattern over __giftName and _giftName.
    /// </summary>
    public String giftName
    {
        get 
        {
            if(_giftName == null)
            {
                _giftName = LSTransfer.Get( __giftName);
            }
            return _giftName;
        }
        set 
        { 
            _giftName = value;
        }
    }
    
	/// <summary>
	/// Ints and strings alternate in this sequence. Reading them in any order other than the one
	/// Write uses puts values into the wrong fields; for example, swapping gapDay and vipLevel
	/// would silently swap those two numbers.
	/// </summary>
	public override void Read(ReadData rd)
    {
        maxPushCount = rd.ReadInt();
        __giftDesc = rd.ReadString();
        panelType = rd.ReadInt();
        font_site = rd.ReadString();
        gapDay = rd.ReadInt();
        vipLevel = rd.ReadInt();
        bgName = rd.ReadString();
        icon = rd.ReadString();
        __giftInfo = rd.ReadString();
        targets = rd.ReadString();
        __giftName = rd.ReadString();
        id = rd.ReadInt();
        level = rd.ReadInt();
        existTime = rd.ReadInt();
        type = rd.ReadInt();
        goodsId = rd.ReadInt();
        
    }
	/// <summary>
	/// Each write matches the read at the same position, sixteen in all.
	/// </summary>
	public override void Write(WriteData wd)
    {
        wd.Write(maxPushCount);
        wd.Write(__giftDesc);
        wd.Write(panelType);
        wd.Write(font_site);
        wd.Write(gapDay);
        wd.Write(vipLevel);
        wd.Write(bgName);
        wd.Write(icon);
        wd.Write(__giftInfo);
        wd.Write(targets);
        wd.Write(__giftName);
        wd.Write(id);
        wd.Write(level);
        wd.Write(existTime);
        wd.Write(type);
        wd.Write(goodsId);
        
    }
}
