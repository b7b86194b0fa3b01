/*
 * Holds one growth_fund_config row of five ints. Read and Write handle them in the same order,
 * starting with id; changing either order without the other misreads every later field.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Growth_fund_configData : DataBase
{
    public int id;
    public int activityId;
    public int vipLimit;
    public int consumeId;
    public int levelUpLimit;
    
	public override void Read(ReadData rd)
    {
        id = rd.ReadInt();
        activityId = rd.ReadInt();
        vipLimit = rd.ReadInt();
        consumeId = rd.ReadInt();
        levelUpLimit = rd.ReadInt();
        
    }
	public override void Write(WriteData wd)
    {
        wd.Write(id);
        wd.Write(activityId);
        wd.Write(vipLimit);
        wd.Write(consumeId);
        wd.Write(levelUpLimit);
        
    }
}
