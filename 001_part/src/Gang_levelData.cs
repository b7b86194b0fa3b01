/*
 * Holds a gang level record of five ints, count, id, taskCount, holdCount and exp, read and
 * written in that order.
 */
using System;

[Serializable]
public class Gang_levelData : DataBase
{
	public int count;
	public int id;
	public int taskCount;
	public int holdCount;
	public int exp;
	
	public override void Read(ReadData rd)
	{
		count = rd.ReadInt();
		id = rd.ReadInt();
		taskCount = rd.ReadInt();
		holdCount = rd.ReadInt();
		exp = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(count);
		wd.Write(id);
		wd.Write(taskCount);
		wd.Write(holdCount);
		wd.Write(exp);
	}
}
