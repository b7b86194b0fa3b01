/*
 * Maps a record of a raw enemies string and an id, in that order.
 */
using System;

/// <summary>
/// 战神修罗模型属性
/// </summary>
[Serializable]
public class War_god_dungeon_enemyData : DataBase
{
	public string enemies;
	public int id;

	public override void Read(ReadData rd)
	{
		enemies = rd.ReadString();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(enemies);
		wd.Write(id);
	}
}
