/*
 * Maps a record of a raw rankName string followed by two ints, rankId and id.
 */
using System;

[Serializable]
public class War_god_cardData : DataBase
{
	public string rankName;
	public int rankId;
	public int id;

	public override void Read(ReadData rd)
	{
		rankName = rd.ReadString();
		rankId = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(rankName);
		wd.Write(rankId);
		wd.Write(id);
	}
}
