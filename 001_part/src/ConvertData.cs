/*
 * Stores one convert record of five ints, id, output_id, rule_id, weight and mark, read and
 * written in that order.
 */
using System;

[Serializable]
public class ConvertData : DataBase
{
	public int id;
	public int output_id;
	public int rule_id;
	public int weight;
	public int mark;
	
	public override void Read(ReadData rd)
	{
		id = rd.ReadInt();
		output_id = rd.ReadInt();
		rule_id = rd.ReadInt();
		weight = rd.ReadInt();
		mark = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(output_id);
		wd.Write(rule_id);
		wd.Write(weight);
		wd.Write(mark);
	}
}
