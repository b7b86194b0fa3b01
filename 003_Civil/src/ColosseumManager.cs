/*
 * Loads colosseum config rows into ColosseumVo objects keyed by id and keeps the player's battle
 * counters, cooldown, output id and last fight result.
 */
using System.Collections.Generic;

public class ColosseumManager: IDispose {
    private Dictionary<int, ColosseumVo> ColosseumDictionary;
    public ColosseumFightResult fightResult = new ColosseumFightResult();
	public ColosseumManager () {

	}

    /// <summary>
    /// Builds and fills the dictionary only on the first call, so later calls keep the data already
    /// loaded.
    /// </summary>
    public override void Initialize()
    {
        if (ColosseumDictionary == null)
        {
            ColosseumDictionary = new Dictionary<int, ColosseumVo>();
            InitData();
        }
    }

    /// <summary>
    /// 已开战次数
    /// </summary>
    public int Times{
        get;
        set;
    }
    // 免费战斗次数
    public int FreeTimes {
        get;
        set;
    }


    /// <summary>
    /// 开战冷却时间
    /// </summary>
    public float CdTimes{
        get;
        set;
    }
    /// <summary>
    /// Adds one vo per colosseum row under its id; a repeated id makes Add throw.
    /// </summary>
    private void InitData() {
        var temp = DATA.GetItemsByFilename("colosseum") as Dictionary<int, object>;
        var size = temp.GetEnumerator();
        while (size.MoveNext()) {
            var map = (ColosseumData)size.Current.Value;
            var vo = new ColosseumVo();
            vo.ParseXML(map);
            ColosseumDictionary.Add(vo.Id, vo);
        }
    }

    public int OutPutId
    {
        set;
        get;
    }
}

public class ColosseumFightResult
{ 

    public int modelId
    {
        get;
        set;
    }
    public byte state
    {
        get;
        set;
    }
}
public class ColosseumVo  {
    public ColosseumVo () {

    }
    #region 角斗
    public int Id
    {
        get;
        set;
    }

    //次数
    public int Battles
    {
        get;
        set;
    }

    //level_num
    public int Level
    {
        get;
        set;
    }

    //跳过次数文字
    public int outTips
    {
        get;
        set;
    }

    public string Output_id
    {
        get;
        set;
    }

    public string Wave_number
    {
        get;
        set;
    }
    #endregion
    /// <summary>
    /// Copies one config row field by field; the row's tips value is stored as outTips.
    /// </summary>
    public void ParseXML(ColosseumData vo) {
        this.Id = vo.id;
        this.Battles = vo.battles;
        this.Level = vo.level;
        this.outTips = vo.tips;
        this.Output_id = vo.output_id;
        this.Wave_number = vo.wave_number;
    }
}
