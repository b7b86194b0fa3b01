/// <summary>
/// Holds one table row of five integers; Read and Write handle id, limitVipLevel, outputId,
/// cupCount and cardId in the same order, which must match for the data to round-trip.
/// </summary>
[System.Serializable]
public class Pub_goodsData : DataBase
{
    public int id;
    public int limitVipLevel;
    public int outputId;
    public int cupCount;
    public int cardId;

    public override void Read(ReadData rd)
    {
        this.id = rd.ReadInt();
        this.limitVipLevel = rd.ReadInt();
        this.outputId = rd.ReadInt();
        this.cupCount = rd.ReadInt();
        this.cardId = rd.ReadInt();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.id);
        wd.Write(this.limitVipLevel);
        wd.Write(this.outputId);
        wd.Write(this.cupCount);
        wd.Write(this.cardId);
    }
}
