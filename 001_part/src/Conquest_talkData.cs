/// <summary>
/// Holds one table row with an id and a text key; Read and Write use the same field order, and
/// description looks up __description through LSTransfer.Get once, caching it until the setter
/// replaces it.
/// </summary>
[System.Serializable]
public class Conquest_talkData : DataBase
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
