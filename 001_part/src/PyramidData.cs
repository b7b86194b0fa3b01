/// <summary>
/// Holds one table row of seven integers and no text. Read and Write process rations, index,
/// next_dun, output_id, id, level and battles in that order; both sides must agree or every later
/// field shifts.
/// </summary>
[System.Serializable]
public class PyramidData : DataBase
{
    public int rations;
    public int index;
    public int next_dun;
    public int output_id;
    public int id;
    public int level;
    public int battles;

    public override void Read(ReadData rd)
    {
        this.rations = rd.ReadInt();
        this.index = rd.ReadInt();
        this.next_dun = rd.ReadInt();
        this.output_id = rd.ReadInt();
        this.id = rd.ReadInt();
        this.level = rd.ReadInt();
        this.battles = rd.ReadInt();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.rations);
        wd.Write(this.index);
        wd.Write(this.next_dun);
        wd.Write(this.output_id);
        wd.Write(this.id);
        wd.Write(this.level);
        wd.Write(this.battles);
    }
}
