/// <summary>
/// Holds one table row of an id and four text keys. Read takes id first and then the four raw keys,
/// and Write emits them in that exact order, so the layout stays symmetric. Each public text
/// property resolves its key through LSTransfer.Get on first access and caches the result in its
/// private field.
/// </summary>
[System.Serializable]
public class Loading_card_infoData : DataBase
{
    public int id;
    public string __location;
    private string _location;
    public string __locationinfo;
    private string _locationinfo;
    public string __skills;
    private string _skills;
    public string __skillinfo;
    private string _skillinfo;
    /// <summary>
    /// The getter looks up only while _location is null, so the setter can override the looked-up
    /// text; setting null restores lookup on the next read.
    /// </summary>
    public string location
        {
            get
            {
                if (_location == null)
                {
                    _location = LSTransfer.Get(__location);
                }
                return _location;
            }
            set
            {
                _location = value;
            }
        }
    public string locationinfo
        {
            get
            {
                if (_locationinfo == null)
                {
                    _locationinfo = LSTransfer.Get(__locationinfo);
                }
                return _locationinfo;
            }
            set
            {
                _locationinfo = value;
            }
        }
    public string skills
        {
            get
            {
                if (_skills == null)
                {
                    _skills = LSTransfer.Get(__skills);
                }
                return _skills;
            }
            set
            {
                _skills = value;
            }
        }
    public string skillinfo
        {
            get
            {
                if (_skillinfo == null)
                {
                    _skillinfo = LSTransfer.Get(__skillinfo);
                }
                return _skillinfo;
            }
            set
            {
                _skillinfo = value;
            }
        }

    /// <summary>
    /// Read fills only the double-underscore keys; any text already cached in the private fields is
    /// kept.
    /// </summary>
    public override void Read(ReadData rd)
    {
        this.id = rd.ReadInt();
        this.__location = rd.ReadString();
        this.__locationinfo = rd.ReadString();
        this.__skills = rd.ReadString();
        this.__skillinfo = rd.ReadString();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.id);
        wd.Write(this.__location);
        wd.Write(this.__locationinfo);
        wd.Write(this.__skills);
        wd.Write(this.__skillinfo);
    }
}
