/*
 * Holds a record of four ints, getCoin, cardQuality, cardGrade and id, which Read and Write handle
 * in that order.
 */
using System;

[Serializable]
public class Gang_hold_cardData : DataBase
{
	public int getCoin;
	public int cardQuality;
	public int cardGrade;
	public int id;
	
	public override void Read(ReadData rd)
	{
		getCoin = rd.ReadInt();
		cardQuality = rd.ReadInt();
		cardGrade = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(getCoin);
		wd.Write(cardQuality);
		wd.Write(cardGrade);
		wd.Write(id);
	}
}
