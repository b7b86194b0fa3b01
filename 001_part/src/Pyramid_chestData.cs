/// <summary>
/// Holds one table row of four integers, read and written in the same order: level, index,
/// output_id, id; Read and Write must stay mirrored.
/// </summary>
[System.Serializable]
public class Pyramid_chestData : DataBase
{
    public int level;
    public int index;
    public int output_id;
    public int id;

    public override void Read(ReadData rd)
    {
        this.level = rd.ReadInt();
        this.index = rd.ReadInt();
        this.output_id = rd.ReadInt();
        this.id = rd.ReadInt();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.level);
        wd.Write(this.index);
        wd.Write(this.output_id);
        wd.Write(this.id);
    }
}
