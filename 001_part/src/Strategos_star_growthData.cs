/*
 * Maps a record of a growth string, kept as read, then two ints, in the same order for Read and
 * Write.
 */
using System;

/// <summary>
/// 军师升星1--10星属性成长
/// </summary>
[Serializable]
public class Strategos_star_growthData : DataBase
{
	public string growth;
	public int star;
	public int id;

	public override void Read(ReadData rd)
	{
		growth = rd.ReadString();
		star = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(growth);
		wd.Write(star);
		wd.Write(id);
	}
}
