/// <summary>
/// Holds one table row of twenty-two values: strings such as guideRects, guideCondition,
/// guideModule and guideTarget alongside integer settings, plus one text key. Read pulls them from
/// ReadData in a fixed order and Write pushes them in the same order, so a mismatch between the two
/// shifts every later field. guideText resolves __guideText through LSTransfer.Get the first time
/// it is read.
/// </summary>
[System.Serializable]
public class NewguideData : DataBase
{
    public string guideRects;
    public int guidePre;
    public string guideCondition;
    public int guideActionType;
    public int isStageEnd;
    public int guideJump;
    public string guideModule;
    public int focus;
    public string guideTarget;
    public int guideType;
    public int id;
    public int guideAddListener;
    public int guideNext;
    public string __guideText;
    private string _guideText;
    public int guideTextSide;
    public int guideStage;
    public int guideEnd;
    public int guideAction;
    public int guideEndType;
    public int audio;
    public int guideConditionType;
    public int textTop;
    /// <summary>
    /// Lookup happens only while _guideText is null, so a value assigned through the setter sticks
    /// and is returned without lookup; Write still sends the raw __guideText key.
    /// </summary>
    public string guideText
        {
            get
            {
                if (_guideText == null)
                {
                    _guideText = LSTransfer.Get(__guideText);
                }
                return _guideText;
            }
            set
            {
                _guideText = value;
            }
        }

    /// <summary>
    /// Strings sit at positions 1, 3, 7, 9 and 14 of this sequence; every read must use the
    /// matching type in this order, as Write mirrors it.
    /// </summary>
    public override void Read(ReadData rd)
    {
        this.guideRects = rd.ReadString();
        this.guidePre = rd.ReadInt();
        this.guideCondition = rd.ReadString();
        this.guideActionType = rd.ReadInt();
        this.isStageEnd = rd.ReadInt();
        this.guideJump = rd.ReadInt();
        this.guideModule = rd.ReadString();
        this.focus = rd.ReadInt();
        this.guideTarget = rd.ReadString();
        this.guideType = rd.ReadInt();
        this.id = rd.ReadInt();
        this.guideAddListener = rd.ReadInt();
        this.guideNext = rd.ReadInt();
        this.__guideText = rd.ReadString();
        this.guideTextSide = rd.ReadInt();
        this.guideStage = rd.ReadInt();
        this.guideEnd = rd.ReadInt();
        this.guideAction = rd.ReadInt();
        this.guideEndType = rd.ReadInt();
        this.audio = rd.ReadInt();
        this.guideConditionType = rd.ReadInt();
        this.textTop = rd.ReadInt();
    }
    /// <summary>
    /// Writes the raw key rather than the resolved guideText, so reading this data back reproduces
    /// the key, not the looked-up text.
    /// </summary>
    public override void Write(WriteData wd)
    {
        wd.Write(this.guideRects);
        wd.Write(this.guidePre);
        wd.Write(this.guideCondition);
        wd.Write(this.guideActionType);
        wd.Write(this.isStageEnd);
        wd.Write(this.guideJump);
        wd.Write(this.guideModule);
        wd.Write(this.focus);
        wd.Write(this.guideTarget);
        wd.Write(this.guideType);
        wd.Write(this.id);
        wd.Write(this.guideAddListener);
        wd.Write(this.guideNext);
        wd.Write(this.__guideText);
        wd.Write(this.guideTextSide);
        wd.Write(this.guideStage);
        wd.Write(this.guideEnd);
        wd.Write(this.guideAction);
        wd.Write(this.guideEndType);
        wd.Write(this.audio);
        wd.Write(this.guideConditionType);
        wd.Write(this.textTop);
    }
}
