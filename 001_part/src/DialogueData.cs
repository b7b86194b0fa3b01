/// <summary>
/// Holds one table row of integer settings plus two text keys. Read consumes fourteen values from
/// ReadData in a fixed order and Write emits them in that same order, so the two must change
/// together or rows written by one side will be misread by the other. content and resource_id
/// resolve their raw keys through LSTransfer.Get on first read and keep the result.
/// </summary>
[System.Serializable]
public class DialogueData : DataBase
{
    public int dialogue_id;
    public int side;
    public int index;
    public int location;
    public int text_obj_Pos_x;
    public int audio;
    public int role_id;
    public int role_half_length;
    public string __content;
    private string _content;
    public int bg_id;
    public int dialogue_type;
    public int id;
    public string __resource_id;
    private string _resource_id;
    public int icon_id;
    /// <summary>
    /// Lookup runs only while _content is null; assigning null through the setter makes the next
    /// read resolve __content again.
    /// </summary>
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
    public string resource_id
        {
            get
            {
                if (_resource_id == null)
                {
                    _resource_id = LSTransfer.Get(__resource_id);
                }
                return _resource_id;
            }
            set
            {
                _resource_id = value;
            }
        }

    /// <summary>
    /// Only the raw keys are read here; the cached _content and _resource_id are not cleared, so
    /// values resolved before a second Read stay in place.
    /// </summary>
    public override void Read(ReadData rd)
    {
        this.dialogue_id = rd.ReadInt();
        this.side = rd.ReadInt();
        this.index = rd.ReadInt();
        this.location = rd.ReadInt();
        this.text_obj_Pos_x = rd.ReadInt();
        this.audio = rd.ReadInt();
        this.role_id = rd.ReadInt();
        this.role_half_length = rd.ReadInt();
        this.__content = rd.ReadString();
        this.bg_id = rd.ReadInt();
        this.dialogue_type = rd.ReadInt();
        this.id = rd.ReadInt();
        this.__resource_id = rd.ReadString();
        this.icon_id = rd.ReadInt();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.dialogue_id);
        wd.Write(this.side);
        wd.Write(this.index);
        wd.Write(this.location);
        wd.Write(this.text_obj_Pos_x);
        wd.Write(this.audio);
        wd.Write(this.role_id);
        wd.Write(this.role_half_length);
        wd.Write(this.__content);
        wd.Write(this.bg_id);
        wd.Write(this.dialogue_type);
        wd.Write(this.id);
        wd.Write(this.__resource_id);
        wd.Write(this.icon_id);
    }
}
