/// <summary>
/// Holds one table row of four integers; Read and Write process count, diamond, ration and id in
/// the same order, and must stay mirrored.
/// </summary>
[System.Serializable]
public class Ration_buyData : DataBase
{
    public int count;
    public int diamond;
    public int ration;
    public int id;

    public override void Read(ReadData rd)
    {
        this.count = rd.ReadInt();
        this.diamond = rd.ReadInt();
        this.ration = rd.ReadInt();
        this.id = rd.ReadInt();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.count);
        wd.Write(this.diamond);
        wd.Write(this.ration);
        wd.Write(this.id);
    }
}
