/// <summary>
/// Holds one table row of integer limits and two plain strings, title and content, which are stored
/// as read with no LSTransfer lookup. Read and Write handle the eight fields in the same order, so
/// adding or moving one means changing both.
/// </summary>
[System.Serializable]
public class Push_messageData : DataBase
{
    public int limitLevel;
    public string title;
    public int id;
    public int sdkId;
    public int maxOfflineTime;
    public int minOfflineTime;
    public int functionType;
    public string content;

    public override void Read(ReadData rd)
    {
        this.limitLevel = rd.ReadInt();
        this.title = rd.ReadString();
        this.id = rd.ReadInt();
        this.sdkId = rd.ReadInt();
        this.maxOfflineTime = rd.ReadInt();
        this.minOfflineTime = rd.ReadInt();
        this.functionType = rd.ReadInt();
        this.content = rd.ReadString();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.limitLevel);
        wd.Write(this.title);
        wd.Write(this.id);
        wd.Write(this.sdkId);
        wd.Write(this.maxOfflineTime);
        wd.Write(this.minOfflineTime);
        wd.Write(this.functionType);
        wd.Write(this.content);
    }
}
