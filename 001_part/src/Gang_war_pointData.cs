/*
 * Holds a point record of two plain strings, linkPoints and name, and an id, read and written in
 * that order.
 */
using System;

[Serializable]
public class Gang_war_pointData : DataBase
{
	public string linkPoints;
	public string name;
	public int id;
	
	public override void Read(ReadData rd)
	{
		linkPoints = rd.ReadString();
		name = rd.ReadString();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(linkPoints);
		wd.Write(name);
		wd.Write(id);
	}
}
