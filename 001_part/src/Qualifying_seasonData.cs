/// <summary>
/// Holds one table row of six integers with no text; Read and Write handle id, bigRankId, outputId,
/// maxRank, minRank and icon in that order, maxRank before minRank, and the two methods must stay
/// mirrored.
/// </summary>
[System.Serializable]
public class Qualifying_seasonData : DataBase
{
    public int id;
    public int bigRankId;
    public int outputId;
    public int maxRank;
    public int minRank;
    public int icon;

    public override void Read(ReadData rd)
    {
        this.id = rd.ReadInt();
        this.bigRankId = rd.ReadInt();
        this.outputId = rd.ReadInt();
        this.maxRank = rd.ReadInt();
        this.minRank = rd.ReadInt();
        this.icon = rd.ReadInt();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.id);
        wd.Write(this.bigRankId);
        wd.Write(this.outputId);
        wd.Write(this.maxRank);
        wd.Write(this.minRank);
        wd.Write(this.icon);
    }
}
