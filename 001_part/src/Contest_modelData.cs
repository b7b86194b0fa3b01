/*
 * Holds one contest configuration record of twelve ints and one string, championRewardRatio. Read
 * and Write walk the fields in the same fixed order, so a field added to one must be added at the
 * matching place in the other.
 */
using System;

[Serializable]
public class Contest_modelData : DataBase
{
	public int maxLoopCount;
	public int guessTime;
	public int guessCount;
	public int championRewardLimitGold;
	/// <summary>
	/// Stored as the raw string from the source, with no parsing in this class.
	/// </summary>
	public string championRewardRatio;
	public int id;
	public int guessChampionGoldRatio;
	public int contestType;
	public int guessGold;
	public int loopTime;
	public int waitFightTime;
	public int embattleTime;
	public int guessGoldRatio;
	
	public override void Read(ReadData rd)
	{
		maxLoopCount = rd.ReadInt();
		guessTime = rd.ReadInt();
		guessCount = rd.ReadInt();
		championRewardLimitGold = rd.ReadInt();
		// The only string in the sequence, read with ReadString between the fourth and sixth
		// values.
		championRewardRatio = rd.ReadString();
		id = rd.ReadInt();
		guessChampionGoldRatio = rd.ReadInt();
		contestType = rd.ReadInt();
		guessGold = rd.ReadInt();
		loopTime = rd.ReadInt();
		waitFightTime = rd.ReadInt();
		embattleTime = rd.ReadInt();
		guessGoldRatio = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(maxLoopCount);
		wd.Write(guessTime);
		wd.Write(guessCount);
		wd.Write(championRewardLimitGold);
		wd.Write(championRewardRatio);
		wd.Write(id);
		wd.Write(guessChampionGoldRatio);
		wd.Write(contestType);
		wd.Write(guessGold);
		wd.Write(loopTime);
		wd.Write(waitFightTime);
		wd.Write(embattleTime);
		wd.Write(guessGoldRatio);
	}
}
