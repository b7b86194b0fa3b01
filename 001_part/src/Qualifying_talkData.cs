/// <summary>
/// Holds one table row of a text key and an id. Read and Write share that order, and description
/// calls LSTransfer.Get with __description only while _description is null, so the first result or
/// a set value is kept.
/// </summary>
[System.Serializable]
public class Qualifying_talkData : DataBase
{
    public string __description;
    private string _description;
    public int id;
    public string description
        {
            get
            {
                if (_description == null)
                {
                    _description = LSTransfer.Get(__description);
                }
                return _description;
            }
            set
            {
                _description = value;
            }
        }

    public override void Read(ReadData rd)
    {
        this.__description = rd.ReadString();
        this.id = rd.ReadInt();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.__description);
        wd.Write(this.id);
    }
}
