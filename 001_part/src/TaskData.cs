/// <summary>
/// Holds one table row of twenty-one values: mostly integers, the plain targets string and three
/// text keys. Read consumes them from ReadData in a fixed order and Write emits them in the same
/// order, so the two must always change together. info, role_name and name each resolve their raw
/// key through LSTransfer.Get on first access and cache it in a private field.
/// </summary>
[System.Serializable]
public class TaskData : DataBase
{
    public int id;
    public int exp;
    public int prevTaskId;
    public int jumpEvent;
    public string __info;
    private string _info;
    public int postTaskId;
    public string __role_name;
    private string _role_name;
    public int limitLevel;
    public int order_num;
    public int talkId;
    public int mission_icon;
    public int taskType;
    public int isEffect;
    public int role_id;
    public int limitCityDungeonId;
    public int rewardOutPutId;
    public string targets;
    /// <summary>
    /// The @ prefix lets the C# contextual keyword where serve as a field name; the stored name is
    /// where.
    /// </summary>
    public int @where;
    public string __name;
    private string _name;
    public int show_num;
    public int finishShow;
    /// <summary>
    /// Lookup runs only while _info is null; an assigned value is kept and returned, and assigning
    /// null restores lookup on the next read.
    /// </summary>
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
    public string role_name
        {
            get
            {
                if (_role_name == null)
                {
                    _role_name = LSTransfer.Get(__role_name);
                }
                return _role_name;
            }
            set
            {
                _role_name = value;
            }
        }
    public string name
        {
            get
            {
                if (_name == null)
                {
                    _name = LSTransfer.Get(__name);
                }
                return _name;
            }
            set
            {
                _name = value;
            }
        }

    /// <summary>
    /// Strings sit at positions 5, 7, 17 and 19 of this sequence; each read must use the matching
    /// type, as Write mirrors it, and the cached text fields are left untouched.
    /// </summary>
    public override void Read(ReadData rd)
    {
        this.id = rd.ReadInt();
        this.exp = rd.ReadInt();
        this.prevTaskId = rd.ReadInt();
        this.jumpEvent = rd.ReadInt();
        this.__info = rd.ReadString();
        this.postTaskId = rd.ReadInt();
        this.__role_name = rd.ReadString();
        this.limitLevel = rd.ReadInt();
        this.order_num = rd.ReadInt();
        this.talkId = rd.ReadInt();
        this.mission_icon = rd.ReadInt();
        this.taskType = rd.ReadInt();
        this.isEffect = rd.ReadInt();
        this.role_id = rd.ReadInt();
        this.limitCityDungeonId = rd.ReadInt();
        this.rewardOutPutId = rd.ReadInt();
        this.targets = rd.ReadString();
        this.@where = rd.ReadInt();
        this.__name = rd.ReadString();
        this.show_num = rd.ReadInt();
        this.finishShow = rd.ReadInt();
    }
    /// <summary>
    /// Only raw keys go out, so text assigned via info, role_name or name is not saved.
    /// </summary>
    public override void Write(WriteData wd)
    {
        wd.Write(this.id);
        wd.Write(this.exp);
        wd.Write(this.prevTaskId);
        wd.Write(this.jumpEvent);
        wd.Write(this.__info);
        wd.Write(this.postTaskId);
        wd.Write(this.__role_name);
        wd.Write(this.limitLevel);
        wd.Write(this.order_num);
        wd.Write(this.talkId);
        wd.Write(this.mission_icon);
        wd.Write(this.taskType);
        wd.Write(this.isEffect);
        wd.Write(this.role_id);
        wd.Write(this.limitCityDungeonId);
        wd.Write(this.rewardOutPutId);
        wd.Write(this.targets);
        wd.Write(this.@where);
        wd.Write(this.__name);
        wd.Write(this.show_num);
        wd.Write(this.finishShow);
    }
}
