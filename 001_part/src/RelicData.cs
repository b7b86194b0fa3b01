/// <summary>
/// Holds one table row of twelve values: ids and levels as integers, several plain strings such as
/// xyId, bubbleIcon, bubbleScale and proportion, and two text keys. Read and Write process them in
/// the same order, so a change to one must be mirrored in the other. title and info resolve __title
/// and __info through LSTransfer.Get on first access.
/// </summary>
[System.Serializable]
public class RelicData : DataBase
{
    public string xyId;
    public int iconId;
    public string __title;
    private string _title;
    public int id;
    public int level;
    public int cityGroupId;
    public int roleId;
    public string bubbleIcon;
    public string __info;
    private string _info;
    public string bubbleScale;
    public string proportion;
    public int missionId;
    /// <summary>
    /// Lookup only runs while _title is null, so the first result or an assigned value is kept
    /// until null is set.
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
        this.xyId = rd.ReadString();
        this.iconId = rd.ReadInt();
        this.__title = rd.ReadString();
        this.id = rd.ReadInt();
        this.level = rd.ReadInt();
        this.cityGroupId = rd.ReadInt();
        this.roleId = rd.ReadInt();
        this.bubbleIcon = rd.ReadString();
        this.__info = rd.ReadString();
        this.bubbleScale = rd.ReadString();
        this.proportion = rd.ReadString();
        this.missionId = rd.ReadInt();
    }
    /// <summary>
    /// Only the raw __title and __info keys are written; text set through title or info is not
    /// persisted.
    /// </summary>
    public override void Write(WriteData wd)
    {
        wd.Write(this.xyId);
        wd.Write(this.iconId);
        wd.Write(this.__title);
        wd.Write(this.id);
        wd.Write(this.level);
        wd.Write(this.cityGroupId);
        wd.Write(this.roleId);
        wd.Write(this.bubbleIcon);
        wd.Write(this.__info);
        wd.Write(this.bubbleScale);
        wd.Write(this.proportion);
        wd.Write(this.missionId);
    }
}
