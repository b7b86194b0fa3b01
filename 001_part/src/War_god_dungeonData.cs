/*
 * Maps a dungeon record of nine ints and three strings. degreeName and name are stored as read,
 * with no LSTransfer lookup, and battleOutputIds stays a raw string.
 */
using System;

/// <summary>
/// 战神修罗模型
/// </summary>
[Serializable]
public class War_god_dungeonData : DataBase
{
	public int cardId;
	public int isCanSweep;
	public string degreeName;
	public int levelLimit;
	public int id;
	public int degree;
	public int treasureId;
	public int unlockDungeonId;
	public int layers;
	public int battleId;
	public string name;
	public string battleOutputIds;

	public override void Read(ReadData rd)
	{
		cardId = rd.ReadInt();
		isCanSweep = rd.ReadInt();
		// A string between ints, so the offset of levelLimit depends on the length of degreeName
		// plus its two-byte terminator.
		degreeName = rd.ReadString();
		levelLimit = rd.ReadInt();
		id = rd.ReadInt();
		degree = rd.ReadInt();
		treasureId = rd.ReadInt();
		unlockDungeonId = rd.ReadInt();
		layers = rd.ReadInt();
		battleId = rd.ReadInt();
		name = rd.ReadString();
		battleOutputIds = rd.ReadString();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(cardId);
		wd.Write(isCanSweep);
		wd.Write(degreeName);
		wd.Write(levelLimit);
		wd.Write(id);
		wd.Write(degree);
		wd.Write(treasureId);
		wd.Write(unlockDungeonId);
		wd.Write(layers);
		wd.Write(battleId);
		wd.Write(name);
		wd.Write(battleOutputIds);
	}
}
