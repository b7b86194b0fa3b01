/*
 * Maps a record of two raw strings and an id; in the stream each string ends with a zero char.
 */
using System;

/// <summary>
/// 士兵克制模型
/// </summary>
[Serializable]
public class Troop_restrictionData : DataBase
{
	public string rations;
	public string targets;
	public int id;

	public override void Read(ReadData rd)
	{
		rations = rd.ReadString();
		targets = rd.ReadString();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(rations);
		wd.Write(targets);
		wd.Write(id);
	}
}
