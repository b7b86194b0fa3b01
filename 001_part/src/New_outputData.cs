/// <summary>
/// Holds one table row of three plain strings and an id; Read and Write process rewards,
/// output_item, randRewards and id in the same order.
/// </summary>
[System.Serializable]
public class New_outputData : DataBase
{
    public string rewards;
    public string output_item;
    public string randRewards;
    public int id;

    public override void Read(ReadData rd)
    {
        this.rewards = rd.ReadString();
        this.output_item = rd.ReadString();
        this.randRewards = rd.ReadString();
        this.id = rd.ReadInt();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.rewards);
        wd.Write(this.output_item);
        wd.Write(this.randRewards);
        wd.Write(this.id);
    }
}
