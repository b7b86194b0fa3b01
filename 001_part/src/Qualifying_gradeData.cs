/// <summary>
/// Holds one table row of a cards string, a text key, icon_id and id, read and written in that
/// order. description resolves __description through LSTransfer.Get on first access and caches it
/// in _description until the setter replaces it.
/// </summary>
[System.Serializable]
public class Qualifying_gradeData : DataBase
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
