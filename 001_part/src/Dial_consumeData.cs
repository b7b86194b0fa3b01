/*
 * Holds a dial consume record laid out like Convert_consumeData: comsume_id, times, rule_id and
 * id, read and written in order.
 */
using System;

[Serializable]
public class Dial_consumeData : DataBase
{
	public int comsume_id;
	public int times;
	public int rule_id;
	public int id;
	
	public override void Read(ReadData rd)
	{
		comsume_id = rd.ReadInt();
		times = rd.ReadInt();
		rule_id = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(comsume_id);
		wd.Write(times);
		wd.Write(rule_id);
		wd.Write(id);
	}
}
