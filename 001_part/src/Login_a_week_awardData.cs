/*
 * Holds one login_a_week_award row of two ints, output_id then id, read and written in that same
 * order.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Login_a_week_awardData : DataBase
{
    public int output_id;
    public int id;
    
	public override void Read(ReadData rd)
    {
        output_id = rd.ReadInt();
        id = rd.ReadInt();
        
    }
	public override void Write(WriteData wd)
    {
        wd.Write(output_id);
        wd.Write(id);
        
    }
}
