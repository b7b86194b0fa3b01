/*
 * Holds a gang reward record of three ints, outputId, rank and id, read and written in that order.
 */
using System;

[Serializable]
public class Gang_war_gang_rewardData : DataBase
{
	public int outputId;
	public int rank;
	public int id;
	
	public override void Read(ReadData rd)
	{
		outputId = rd.ReadInt();
		rank = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(outputId);
		wd.Write(rank);
		wd.Write(id);
	}
}
