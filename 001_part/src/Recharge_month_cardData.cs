/// <summary>
/// Holds one table row of two text keys, an integer and an id. Read and Write share the order
/// __yuekaTips, monthCardDiamond, __yuekaInfo, id. yuekaTips and yuekaInfo each resolve their raw
/// key through LSTransfer.Get on first access and cache the result.
/// </summary>
[System.Serializable]
public class Recharge_month_cardData : DataBase
{
    public string __yuekaTips;
    private string _yuekaTips;
    public int monthCardDiamond;
    public string __yuekaInfo;
    private string _yuekaInfo;
    public int id;
    /// <summary>
    /// The cache is checked for null only, so a value set here is kept and returned, while setting
    /// null makes the next read look the key up again.
    /// </summary>
    public string yuekaTips
        {
            get
            {
                if (_yuekaTips == null)
                {
                    _yuekaTips = LSTransfer.Get(__yuekaTips);
                }
                return _yuekaTips;
            }
            set
            {
                _yuekaTips = value;
            }
        }
    public string yuekaInfo
        {
            get
            {
                if (_yuekaInfo == null)
                {
                    _yuekaInfo = LSTransfer.Get(__yuekaInfo);
                }
                return _yuekaInfo;
            }
            set
            {
                _yuekaInfo = value;
            }
        }

    public override void Read(ReadData rd)
    {
        this.__yuekaTips = rd.ReadString();
        this.monthCardDiamond = rd.ReadInt();
        this.__yuekaInfo = rd.ReadString();
        this.id = rd.ReadInt();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.__yuekaTips);
        wd.Write(this.monthCardDiamond);
        wd.Write(this.__yuekaInfo);
        wd.Write(this.id);
    }
}
