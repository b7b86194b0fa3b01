/// <summary>
/// Holds one table row with three text keys and an id. Read and Write share the order title,
/// signature, content, id. title, signature and content each call LSTransfer.Get with their raw key
/// on first access and cache the result.
/// </summary>
[System.Serializable]
public class Mail_tipData : DataBase
{
    public string __title;
    private string _title;
    public string __signature;
    private string _signature;
    public string __content;
    private string _content;
    public int id;
    /// <summary>
    /// Assigned text replaces the cached value and is never written back by Write, which sends only
    /// __title.
    /// </summary>
    public string title
        {
            get
            {
                if (_title == null)
                {
                    _title = LSTransfer.Get(__title);
                }
                return _title;
            }
            set
            {
                _title = value;
            }
        }
    public string signature
        {
            get
            {
                if (_signature == null)
                {
                    _signature = LSTransfer.Get(__signature);
                }
                return _signature;
            }
            set
            {
                _signature = value;
            }
        }
    public string content
        {
            get
            {
                if (_content == null)
                {
                    _content = LSTransfer.Get(__content);
                }
                return _content;
            }
            set
            {
                _content = value;
            }
        }

    /// <summary>
    /// Order here must match Write exactly; the first three reads are strings, the last an int.
    /// </summary>
    public override void Read(ReadData rd)
    {
        this.__title = rd.ReadString();
        this.__signature = rd.ReadString();
        this.__content = rd.ReadString();
        this.id = rd.ReadInt();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.__title);
        wd.Write(this.__signature);
        wd.Write(this.__content);
        wd.Write(this.id);
    }
}
