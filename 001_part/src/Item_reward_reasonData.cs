/// <summary>
/// Holds one table row, reading and writing info as a plain string followed by id.
/// </summary>
[System.Serializable]
public class Item_reward_reasonData : DataBase
{
    public string info;
    public int id;

    public override void Read(ReadData rd)
    {
        this.info = rd.ReadString();
        this.id = rd.ReadInt();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.info);
        wd.Write(this.id);
    }
}
