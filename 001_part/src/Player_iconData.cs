/// <summary>
/// Holds one table row of five integers with no text; Read and Write process id, data, icon_id,
/// state and type in the same order.
/// </summary>
[System.Serializable]
public class Player_iconData : DataBase
{
    public int id;
    public int data;
    public int icon_id;
    public int state;
    public int type;

    public override void Read(ReadData rd)
    {
        this.id = rd.ReadInt();
        this.data = rd.ReadInt();
        this.icon_id = rd.ReadInt();
        this.state = rd.ReadInt();
        this.type = rd.ReadInt();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.id);
        wd.Write(this.data);
        wd.Write(this.icon_id);
        wd.Write(this.state);
        wd.Write(this.type);
    }
}
