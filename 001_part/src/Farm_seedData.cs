/*
 * Describes one seed record of eight ints and three strings, matureModel, seedModel and
 * seedingModel; Read and Write handle all eleven fields in one fixed order.
 */
using System;

[Serializable]
public class Farm_seedData : DataBase
{
	public int receiveTime;
	public string matureModel;
	public int id;
	public string seedModel;
	public int seedId;
	public string seedingModel;
	public int outputId;
	public int limitCount;
	public int plantCount;
	public int basic;
	public int consumeId;
	
	/// <summary>
	/// The three strings sit at the second, fourth and sixth positions; Write must keep them at the
	/// same places.
	/// </summary>
	public override void Read(ReadData rd)
	{
		receiveTime = rd.ReadInt();
		matureModel = rd.ReadString();
		id = rd.ReadInt();
		seedModel = rd.ReadString();
		seedId = rd.ReadInt();
		seedingModel = rd.ReadString();
		outputId = rd.ReadInt();
		limitCount = rd.ReadInt();
		plantCount = rd.ReadInt();
		basic = rd.ReadInt();
		consumeId = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(receiveTime);
		wd.Write(matureModel);
		wd.Write(id);
		wd.Write(seedModel);
		wd.Write(seedId);
		wd.Write(seedingModel);
		wd.Write(outputId);
		wd.Write(limitCount);
		wd.Write(plantCount);
		wd.Write(basic);
		wd.Write(consumeId);
	}
}
