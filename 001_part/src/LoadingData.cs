/// <summary>
/// Holds one table row with a background string and four integers; Read and Write process id, bg,
/// type, cardid and infoid in the same order.
/// </summary>
[System.Serializable]
public class LoadingData : DataBase
{
    public int id;
    public string bg;
    public int type;
    public int cardid;
    public int infoid;

    public override void Read(ReadData rd)
    {
        this.id = rd.ReadInt();
        this.bg = rd.ReadString();
        this.type = rd.ReadInt();
        this.cardid = rd.ReadInt();
        this.infoid = rd.ReadInt();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.id);
        wd.Write(this.bg);
        wd.Write(this.type);
        wd.Write(this.cardid);
        wd.Write(this.infoid);
    }
}
