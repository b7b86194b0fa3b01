/*
 * Holds one sceneLightSetting row of eight fields, read and written in one order. The colours and
 * the fog range stay strings, and fogMode and isOpen stay ints; nothing here converts them into
 * lighting values.
 */
using System;
using UnityEngine;

[System.Serializable]
public class SceneLightSettingData : DataBase
{
    public int fogMode;
    public String name;
    public String fogColor;
    public String fogStar;
    public String fogEnd;
    public int id;
    public String ambientColor;
    public int isOpen;
    
	/// <summary>
	/// fogStar and fogEnd are read back to back as strings, so their order must match Write
	/// exactly.
	/// </summary>
	public override void Read(ReadData rd)
    {
        fogMode = rd.ReadInt();
        name = rd.ReadString();
        fogColor = rd.ReadString();
        fogStar = rd.ReadString();
        fogEnd = rd.ReadString();
        id = rd.ReadInt();
        ambientColor = rd.ReadString();
        isOpen = rd.ReadInt();
        
    }
	public override void Write(WriteData wd)
    {
        wd.Write(fogMode);
        wd.Write(name);
        wd.Write(fogColor);
        wd.Write(fogStar);
        wd.Write(fogEnd);
        wd.Write(id);
        wd.Write(ambientColor);
        wd.Write(isOpen);
        
    }
}
