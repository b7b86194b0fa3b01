/*
 * Maps a record of two strings and an id; name and content are kept as read, with no LSTransfer
 * lookup.
 */
using System;

/// <summary>
/// 全英文
/// </summary>
[Serializable]
public class LocalizationData : DataBase
{
	public string name;
	public string content;
	public int id;

	public override void Read(ReadData rd)
	{
		name = rd.ReadString();
		content = rd.ReadString();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(name);
		wd.Write(content);
		wd.Write(id);
	}
}
