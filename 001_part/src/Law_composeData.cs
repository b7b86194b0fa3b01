/// <summary>
/// Holds one table row of integer settings and a probability string, with no localized text. Read
/// and Write handle the nine fields in identical order, so any field added or moved must change in
/// both, or serialized rows will shift and be misread.
/// </summary>
[System.Serializable]
public class Law_composeData : DataBase
{
    public int loseMax;
    public int resolveCount;
    public int loseMin;
    public int runeType;
    public int consumeId;
    public string probability;
    public int loseRatio;
    public int level;
    public int id;

    public override void Read(ReadData rd)
    {
        this.loseMax = rd.ReadInt();
        this.resolveCount = rd.ReadInt();
        this.loseMin = rd.ReadInt();
        this.runeType = rd.ReadInt();
        this.consumeId = rd.ReadInt();
        this.probability = rd.ReadString();
        this.loseRatio = rd.ReadInt();
        this.level = rd.ReadInt();
        this.id = rd.ReadInt();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.loseMax);
        wd.Write(this.resolveCount);
        wd.Write(this.loseMin);
        wd.Write(this.runeType);
        wd.Write(this.consumeId);
        wd.Write(this.probability);
        wd.Write(this.loseRatio);
        wd.Write(this.level);
        wd.Write(this.id);
    }
}
