/*
 * Maps a record of a raw info string then an id.
 */
using System;

[Serializable]
public class War_god_logData : DataBase
{
	public string info;
	public int id;

	public override void Read(ReadData rd)
	{
		info = rd.ReadString();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(info);
		wd.Write(id);
	}
}
