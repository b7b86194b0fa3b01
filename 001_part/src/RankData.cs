/// <summary>
/// Holds one table row of integers and two text keys. Read and Write process the nine fields in
/// identical order, starting with __description and with __info fifth. description and info each
/// resolve their raw key through LSTransfer.Get the first time they are read and cache the result.
/// </summary>
[System.Serializable]
public class RankData : DataBase
{
    public string __description;
    private string _description;
    public int min_rank;
    public int star;
    public int max_rank;
    public string __info;
    private string _info;
    public int distance_id;
    public int basis;
    public int icon_id;
    public int id;
    /// <summary>
    /// Lookup runs only while _description is null; the setter replaces the cached text, and
    /// setting null makes the next read look it up again.
    /// </summary>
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
    public string info
        {
            get
            {
                if (_info == null)
                {
                    _info = LSTransfer.Get(__info);
                }
                return _info;
            }
            set
            {
                _info = value;
            }
        }

    public override void Read(ReadData rd)
    {
        this.__description = rd.ReadString();
        this.min_rank = rd.ReadInt();
        this.star = rd.ReadInt();
        this.max_rank = rd.ReadInt();
        this.__info = rd.ReadString();
        this.distance_id = rd.ReadInt();
        this.basis = rd.ReadInt();
        this.icon_id = rd.ReadInt();
        this.id = rd.ReadInt();
    }
    /// <summary>
    /// Only raw keys are written, so text assigned through the setters is not saved.
    /// </summary>
    public override void Write(WriteData wd)
    {
        wd.Write(this.__description);
        wd.Write(this.min_rank);
        wd.Write(this.star);
        wd.Write(this.max_rank);
        wd.Write(this.__info);
        wd.Write(this.distance_id);
        wd.Write(this.basis);
        wd.Write(this.icon_id);
        wd.Write(this.id);
    }
}
