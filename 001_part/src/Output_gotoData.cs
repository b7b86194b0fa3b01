/// <summary>
/// Holds one table row of integer settings and two text keys. Read and Write walk the nine fields
/// in the same order, with __function_name third and __target_name eighth. function_name and
/// target_name each resolve their raw key through LSTransfer.Get on first access and keep the
/// result.
/// </summary>
[System.Serializable]
public class Output_gotoData : DataBase
{
    public int function_id;
    public int target_id;
    public string __function_name;
    private string _function_name;
    public int best;
    public int type;
    public int item_id;
    public int icon_id;
    public string __target_name;
    private string _target_name;
    public int id;
    /// <summary>
    /// Returns the cached _function_name once set; a null cache triggers the lookup, so the setter
    /// can override the text or, given null, force a fresh lookup.
    /// </summary>
    public string function_name
        {
            get
            {
                if (_function_name == null)
                {
                    _function_name = LSTransfer.Get(__function_name);
                }
                return _function_name;
            }
            set
            {
                _function_name = value;
            }
        }
    public string target_name
        {
            get
            {
                if (_target_name == null)
                {
                    _target_name = LSTransfer.Get(__target_name);
                }
                return _target_name;
            }
            set
            {
                _target_name = value;
            }
        }

    public override void Read(ReadData rd)
    {
        this.function_id = rd.ReadInt();
        this.target_id = rd.ReadInt();
        this.__function_name = rd.ReadString();
        this.best = rd.ReadInt();
        this.type = rd.ReadInt();
        this.item_id = rd.ReadInt();
        this.icon_id = rd.ReadInt();
        this.__target_name = rd.ReadString();
        this.id = rd.ReadInt();
    }
    /// <summary>
    /// Sends the raw keys, so a value assigned to function_name or target_name is not persisted.
    /// </summary>
    public override void Write(WriteData wd)
    {
        wd.Write(this.function_id);
        wd.Write(this.target_id);
        wd.Write(this.__function_name);
        wd.Write(this.best);
        wd.Write(this.type);
        wd.Write(this.item_id);
        wd.Write(this.icon_id);
        wd.Write(this.__target_name);
        wd.Write(this.id);
    }
}
