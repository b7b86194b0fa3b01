/// <summary>
/// Holds one table row of three plain strings, a music integer, an id and two text keys. Read and
/// Write process contentSize, contentXY, titleXY, music, id, __title and __info in that order.
/// title and info resolve their raw keys through LSTransfer.Get on first access and cache the
/// result.
/// </summary>
[System.Serializable]
public class SceneplotData : DataBase
{
    public string contentSize;
    public string contentXY;
    public string titleXY;
    public int music;
    public int id;
    public string __title;
    private string _title;
    public string __info;
    private string _info;
    /// <summary>
    /// Returns the cached _title when present; a null cache triggers lookup, so setting null forces
    /// the next read to resolve __title again.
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
        this.contentSize = rd.ReadString();
        this.contentXY = rd.ReadString();
        this.titleXY = rd.ReadString();
        this.music = rd.ReadInt();
        this.id = rd.ReadInt();
        this.__title = rd.ReadString();
        this.__info = rd.ReadString();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.contentSize);
        wd.Write(this.contentXY);
        wd.Write(this.titleXY);
        wd.Write(this.music);
        wd.Write(this.id);
        wd.Write(this.__title);
        wd.Write(this.__info);
    }
}
