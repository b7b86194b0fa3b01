/// <summary>
/// Holds one table row: Read fills the fields from a ReadData stream and Write emits them to a
/// WriteData stream in the same order, while description resolves the raw __description key through
/// LSTransfer.Get on first access and caches the result in _description.
/// </summary>
[System.Serializable]
public class Conquest_gradeData : DataBase
{
    public string cards;
    public string __description;
    private string _description;
    public int icon_id;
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
        this.cards = rd.ReadString();
        this.__description = rd.ReadString();
        this.icon_id = rd.ReadInt();
        this.id = rd.ReadInt();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.cards);
        wd.Write(this.__description);
        wd.Write(this.icon_id);
        wd.Write(this.id);
    }
}
