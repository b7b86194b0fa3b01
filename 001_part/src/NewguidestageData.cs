/// <summary>
/// Holds one table row of six integers with no text; Read and Write both handle id, guideStart,
/// preStage, endStageType, nextStage and guideEnd in that order, which must stay identical between
/// them.
/// </summary>
[System.Serializable]
public class NewguidestageData : DataBase
{
    public int id;
    public int guideStart;
    public int preStage;
    public int endStageType;
    public int nextStage;
    public int guideEnd;

    public override void Read(ReadData rd)
    {
        this.id = rd.ReadInt();
        this.guideStart = rd.ReadInt();
        this.preStage = rd.ReadInt();
        this.endStageType = rd.ReadInt();
        this.nextStage = rd.ReadInt();
        this.guideEnd = rd.ReadInt();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.id);
        wd.Write(this.guideStart);
        wd.Write(this.preStage);
        wd.Write(this.endStageType);
        wd.Write(this.nextStage);
        wd.Write(this.guideEnd);
    }
}
