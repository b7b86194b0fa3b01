/*
 * Maps one store goods record of nine ints, 36 bytes, with no strings or lookups; Read and Write
 * keep the same field order, which the data layout depends on.
 */
using System;

/// <summary>
/// 商店商品模型
/// </summary>
[Serializable]
public class Store_goodsData : DataBase
{
	public int consumeId;
	public int limitLevel;
	public int outputId;
	public int storeType;
	public int goodsType;
	public int maxRankId;
	public int weight;
	public int limitVipLv;
	public int id;

	public override void Read(ReadData rd)
	{
		// Any reordering here must match Write and the stored data.
		consumeId = rd.ReadInt();
		limitLevel = rd.ReadInt();
		outputId = rd.ReadInt();
		storeType = rd.ReadInt();
		goodsType = rd.ReadInt();
		maxRankId = rd.ReadInt();
		weight = rd.ReadInt();
		limitVipLv = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(consumeId);
		wd.Write(limitLevel);
		wd.Write(outputId);
		wd.Write(storeType);
		wd.Write(goodsType);
		wd.Write(maxRankId);
		wd.Write(weight);
		wd.Write(limitVipLv);
		wd.Write(id);
	}
}
