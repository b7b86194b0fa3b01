/// <summary>
/// Holds one table row of integers, a targets string and a text key. Read and Write handle id,
/// rewardOutputId, icon, __desc, targets and serverTaskType in that order. desc resolves __desc
/// through LSTransfer.Get on first access, and Write sends the raw key rather than any assigned
/// desc.
/// </summary>
[System.Serializable]
public class Server_taskData : DataBase
{
    public int id;
    public int rewardOutputId;
    public int icon;
    public string __desc;
    private string _desc;
    public string targets;
    public int serverTaskType;
    public string desc
        {
            get
            {
                if (_desc == null)
                {
                    _desc = LSTransfer.Get(__desc);
                }
                return _desc;
            }
            set
            {
                _desc = value;
            }
        }

    public override void Read(ReadData rd)
    {
        this.id = rd.ReadInt();
        this.rewardOutputId = rd.ReadInt();
        this.icon = rd.ReadInt();
        this.__desc = rd.ReadString();
        this.targets = rd.ReadString();
        this.serverTaskType = rd.ReadInt();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.id);
        wd.Write(this.rewardOutputId);
        wd.Write(this.icon);
        wd.Write(this.__desc);
        wd.Write(this.targets);
        wd.Write(this.serverTaskType);
    }
}
