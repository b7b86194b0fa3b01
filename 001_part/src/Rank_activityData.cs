/*
 * Holds one rank_activity row of two ints, id then output_id. Read and Write must keep this order,
 * which is the reverse of the login_a_week_award row.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Rank_activityData : DataBase
{
    public int id;
    public int output_id;
    
	public override void Read(ReadData rd)
    {
        id = rd.ReadInt();
        output_id = rd.ReadInt();
        
    }
	public override void Write(WriteData wd)
    {
        wd.Write(id);
        wd.Write(output_id);
        
    }
}
