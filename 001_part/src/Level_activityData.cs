/*
 * Holds one level_activity row of three ints in the order level, output_id, id; Read and Write
 * must keep that order so the data round-trips.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Level_activityData : DataBase
{
    public int level;
    public int output_id;
    public int id;
    
	public override void Read(ReadData rd)
    {
        level = rd.ReadInt();
        output_id = rd.ReadInt();
        id = rd.ReadInt();
        
    }
	public override void Write(WriteData wd)
    {
        wd.Write(level);
        wd.Write(output_id);
        wd.Write(id);
        
    }
}
