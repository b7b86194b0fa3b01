/*
 * Holds one audio table row of four values that Read and Write handle in the same order; volume
 * stays a string and loop and isBackground stay ints, with no conversion here.
 */
using System;
using UnityEngine;

[System.Serializable]
public class AudioData : DataBase
{
    public int loop;
    public int isBackground;
    public String volume;
    public int id;
    
	public override void Read(ReadData rd)
    {
        loop = rd.ReadInt();
        isBackground = rd.ReadInt();
        volume = rd.ReadString();
        id = rd.ReadInt();
        
    }
	public override void Write(WriteData wd)
    {
        wd.Write(loop);
        wd.Write(isBackground);
        wd.Write(volume);
        wd.Write(id);
        
    }
}
