/// <summary>
/// Holds one table row of five integers and no text; Read and Write process id, treasure_type,
/// treasure_id, wins and big_rank_id in the same order, which both must keep.
/// </summary>
[System.Serializable]
public class Qualifying_treasureData : DataBase
{
    public int id;
    public int treasure_type;
    public int treasure_id;
    public int wins;
    public int big_rank_id;

    public override void Read(ReadData rd)
    {
        this.id = rd.ReadInt();
        this.treasure_type = rd.ReadInt();
        this.treasure_id = rd.ReadInt();
        this.wins = rd.ReadInt();
        this.big_rank_id = rd.ReadInt();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.id);
        wd.Write(this.treasure_type);
        wd.Write(this.treasure_id);
        wd.Write(this.wins);
        wd.Write(this.big_rank_id);
    }
}
