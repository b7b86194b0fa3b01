/*
 * Holds one row of the open table as twenty-five positional fields. Four text keys, for icon1,
 * info, title and timeInfo, are translated lazily through LSTransfer.Get and cached in private
 * fields. Dates, day times and server times stay raw strings and are not parsed here. Read and
 * Write walk the same sequence, so the field count and order must change in both together.
 */
using System;
using UnityEngine;

[System.Serializable]
public class OpenData : DataBase
{
    public String __icon1;
    private string _icon1 = null;
    public String __info;
    private string _info = null;
    public String xmlName;
    public String dayEndTime;
    public int isFinishColse;
    public String endDate;
    public String bg;
    public int colseDays;
    public int version;
    public int functionType;
    public int id;
    public int activityType;
    public String startDate;
    public String serverMaxTime;
    public int maxLevel;
    public String __title;
    private string _title = null;
    public int minLevel;
    public String openId;
    public String itempath;
    public String __timeInfo;
    private string _timeInfo = null;
    public String dayStartTime;
    public int openDays;
    public int openType;
    public String serverMinTime;
    public String panelpath;
    
    /// <summary>
    /// icon1 goes through the same lookup as the text fields, so callers see whatever
    /// LSTransfer.Get returns for __icon1, not the raw value.
    /// </summary>
    public String icon1
    {
        get 
        {
            if(_icon1 == null)
            {
                _icon1 = LSTransfer.Get( __icon1);
            }
            return _icon1;
        }
        set 
        { 
            _icon1 = value;
        }
    }
    /// <summary>
    /// The first get with a null cache resolves __info and stores the result; later gets return the
    /// stored text without another lookup.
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
    /// Assigning title changes only _title; Write still emits __title, so a title set at run time
    /// is not written back.
    /// </summary>
    public String title
    {
        get 
        {
            if(_title == null)
            {
                _title = LSTransfer.Get( __title);
            }
            return _title;
        }
        set 
        { 
            _title = value;
        }
    }
    /// <summary>
    /// Setting timeInfo to null clears the cache, so the next get resolves __timeInfo again.
    /// </summary>
    public String timeInfo
    {
        get 
        {
            if(_timeInfo == null)
            {
                _timeInfo = LSTransfer.Get( __timeInfo);
            }
            return _timeInfo;
        }
        set 
        { 
            _timeInfo = value;
        }
    }
    
	/// <summary>
	/// Twenty-five reads in a fixed order that Write mirrors field for field. The two methods share
	/// no field list, so adding a field means editing both at the same position.
	/// </summary>
	public override void Read(ReadData rd)
    {
        __icon1 = rd.ReadString();
        __info = rd.ReadString();
        xmlName = rd.ReadString();
        dayEndTime = rd.ReadString();
        isFinishColse = rd.ReadInt();
        endDate = rd.ReadString();
        bg = rd.ReadString();
        colseDays = rd.ReadInt();
        version = rd.ReadInt();
        functionType = rd.ReadInt();
        id = rd.ReadInt();
        activityType = rd.ReadInt();
        startDate = rd.ReadString();
        serverMaxTime = rd.ReadString();
        maxLevel = rd.ReadInt();
        // __title sits between maxLevel and minLevel in the data, so the two level limits are not
        // adjacent; keep this position when editing either method.
        __title = rd.ReadString();
        minLevel = rd.ReadInt();
        openId = rd.ReadString();
        itempath = rd.ReadString();
        __timeInfo = rd.ReadString();
        dayStartTime = rd.ReadString();
        openDays = rd.ReadInt();
        openType = rd.ReadInt();
        serverMinTime = rd.ReadString();
        panelpath = rd.ReadString();
        
    }
	/// <summary>
	/// Writes the raw keys __icon1, __info, __title and __timeInfo, never the cached display text,
	/// in the same order that Read consumes.
	/// </summary>
	public override void Write(WriteData wd)
    {
        wd.Write(__icon1);
        wd.Write(__info);
        wd.Write(xmlName);
        wd.Write(dayEndTime);
        wd.Write(isFinishColse);
        wd.Write(endDate);
        wd.Write(bg);
        wd.Write(colseDays);
        wd.Write(version);
        wd.Write(functionType);
        wd.Write(id);
        wd.Write(activityType);
        wd.Write(startDate);
        wd.Write(serverMaxTime);
        wd.Write(maxLevel);
        wd.Write(__title);
        wd.Write(minLevel);
        wd.Write(openId);
        wd.Write(itempath);
        wd.Write(__timeInfo);
        wd.Write(dayStartTime);
        wd.Write(openDays);
        wd.Write(openType);
        wd.Write(serverMinTime);
        wd.Write(panelpath);
        
    }
}
