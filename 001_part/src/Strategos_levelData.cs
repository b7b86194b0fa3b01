/*
 * Maps a record of four ints, 16 bytes, starting with nextgridlevel; Read and Write keep this
 * order, which the stored data follows.
 */
using System;

/// <summary>
/// 军师等级解锁技能模型
/// </summary>
[Serializable]
public class Strategos_levelData : DataBase
{
	public int nextgridlevel;
	public int id;
	public int exp;
	public int grid;

	public override void Read(ReadData rd)
	{
		nextgridlevel = rd.ReadInt();
		id = rd.ReadInt();
		exp = rd.ReadInt();
		grid = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(nextgridlevel);
		wd.Write(id);
		wd.Write(exp);
		wd.Write(grid);
	}
}
