/// <summary>
/// Holds one table row of three integers, read and written in the same order: id, exp,
/// max_strengthen_level.
/// </summary>
[System.Serializable]
public class Player_levelData : DataBase
{
    public int id;
    public int exp;
    public int max_strengthen_level;

    public override void Read(ReadData rd)
    {
        this.id = rd.ReadInt();
        this.exp = rd.ReadInt();
        this.max_strengthen_level = rd.ReadInt();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.id);
        wd.Write(this.exp);
        wd.Write(this.max_strengthen_level);
    }
}
