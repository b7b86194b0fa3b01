/*
 * Holds one wealth_god_buy row of four ints plus outputProbability, a string kept unparsed. Read
 * and Write handle the fields in the same order, with outputProbability last, so a new field must
 * go in the same slot of both.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Wealth_god_buyData : DataBase
{
    public int id;
    public int activityId;
    public int consumeDiamond;
    public int buyLevel;
    public String outputProbability;
    
	public override void Read(ReadData rd)
    {
        id = rd.ReadInt();
        activityId = rd.ReadInt();
        consumeDiamond = rd.ReadInt();
        buyLevel = rd.ReadInt();
        outputProbability = rd.ReadString();
        
    }
	public override void Write(WriteData wd)
    {
        wd.Write(id);
        wd.Write(activityId);
        wd.Write(consumeDiamond);
        wd.Write(buyLevel);
        wd.Write(outputProbability);
        
    }
}
