/// <summary>
/// Holds one table row with an id and a text key. Read and Write share the order __detail then id,
/// and detail resolves __detail through LSTransfer.Get on first access, caching the result in
/// _detail.
/// </summary>
[System.Serializable]
public class Diamond_reward_reasonData : DataBase
{
    public string __detail;
    private string _detail;
    public int id;
    public string detail
        {
            get
            {
                if (_detail == null)
                {
                    _detail = LSTransfer.Get(__detail);
                }
                return _detail;
            }
            set
            {
                _detail = value;
            }
        }

    public override void Read(ReadData rd)
    {
        this.__detail = rd.ReadString();
        this.id = rd.ReadInt();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.__detail);
        wd.Write(this.id);
    }
}
