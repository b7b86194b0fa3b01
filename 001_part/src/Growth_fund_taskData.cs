/*
 * Holds one growth_fund_task row of three ints, read and written in the order level, outputId, id,
 * which both methods must keep identical.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Growth_fund_taskData : DataBase
{
    public int level;
    public int outputId;
    public int id;
    
	public override void Read(ReadData rd)
    {
        level = rd.ReadInt();
        outputId = rd.ReadInt();
        id = rd.ReadInt();
        
    }
	public override void Write(WriteData wd)
    {
        wd.Write(level);
        wd.Write(outputId);
        wd.Write(id);
        
    }
}
