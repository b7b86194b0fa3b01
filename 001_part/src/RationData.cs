/// <summary>
/// Holds one table row of five integers and no text; Read and Write process id, max_rations,
/// buy_times, vip and recover_ration_time in that order, which both must keep identical.
/// </summary>
[System.Serializable]
public class RationData : DataBase
{
    public int id;
    public int max_rations;
    public int buy_times;
    public int vip;
    public int recover_ration_time;

    public override void Read(ReadData rd)
    {
        this.id = rd.ReadInt();
        this.max_rations = rd.ReadInt();
        this.buy_times = rd.ReadInt();
        this.vip = rd.ReadInt();
        this.recover_ration_time = rd.ReadInt();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.id);
        wd.Write(this.max_rations);
        wd.Write(this.buy_times);
        wd.Write(this.vip);
        wd.Write(this.recover_ration_time);
    }
}
