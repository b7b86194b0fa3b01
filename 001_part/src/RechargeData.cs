/// <summary>
/// Holds one table row of seventeen values: integer settings, the plain strings rechargeRatio,
/// product and currency, and two text keys. Read consumes them from ReadData in a fixed order and
/// Write emits them in that same order, so both must change together. info and name resolve __info
/// and __name through LSTransfer.Get on first access and cache the result.
/// </summary>
[System.Serializable]
public class RechargeData : DataBase
{
    public string __info;
    private string _info;
    public int firstMultiple;
    public int rechargeType;
    public int platform;
    public string rechargeRatio;
    public int addDiamond;
    public int isShow;
    public int icon;
    public int vipValue;
    public int giftId;
    public string product;
    public int id;
    public string __name;
    private string _name;
    public string currency;
    public int currencyType;
    public int buyRewardId;
    public int goodsId;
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
    /// <summary>
    /// Looks up only while _name is null; an assigned value is returned from then on, and null
    /// restores lookup.
    /// </summary>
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
    /// Strings come first, fifth, eleventh, thirteenth and fourteenth; each read must use the
    /// matching type in this order, as Write mirrors it.
    /// </summary>
    public override void Read(ReadData rd)
    {
        this.__info = rd.ReadString();
        this.firstMultiple = rd.ReadInt();
        this.rechargeType = rd.ReadInt();
        this.platform = rd.ReadInt();
        this.rechargeRatio = rd.ReadString();
        this.addDiamond = rd.ReadInt();
        this.isShow = rd.ReadInt();
        this.icon = rd.ReadInt();
        this.vipValue = rd.ReadInt();
        this.giftId = rd.ReadInt();
        this.product = rd.ReadString();
        this.id = rd.ReadInt();
        this.__name = rd.ReadString();
        this.currency = rd.ReadString();
        this.currencyType = rd.ReadInt();
        this.buyRewardId = rd.ReadInt();
        this.goodsId = rd.ReadInt();
    }
    /// <summary>
    /// Writes the raw __info and __name keys, not any text assigned through the info or name
    /// setters.
    /// </summary>
    public override void Write(WriteData wd)
    {
        wd.Write(this.__info);
        wd.Write(this.firstMultiple);
        wd.Write(this.rechargeType);
        wd.Write(this.platform);
        wd.Write(this.rechargeRatio);
        wd.Write(this.addDiamond);
        wd.Write(this.isShow);
        wd.Write(this.icon);
        wd.Write(this.vipValue);
        wd.Write(this.giftId);
        wd.Write(this.product);
        wd.Write(this.id);
        wd.Write(this.__name);
        wd.Write(this.currency);
        wd.Write(this.currencyType);
        wd.Write(this.buyRewardId);
        wd.Write(this.goodsId);
    }
}
