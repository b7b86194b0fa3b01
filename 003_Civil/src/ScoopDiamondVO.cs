using com.drateza.service.protocol.csproto;
/// <summary>
/// 钻石吞噬系统
/// </summary>
public class ScoopDiamondVO : IDispose
{

    private int times;
    private int freeTimes;
    private float cdTime;
    private long harm;
    private double percentage;

    /// <summary>
    /// 已经花费钻石的扫荡总次数
    /// </summary>
    public int Times
    {
        get { return times; }
    }

    /// <summary>
    /// 免费的次数
    /// </summary>
    public int FreeTimes
    {
        get { return freeTimes; }
    }

    /// <summary>
    /// 扫荡冷却的时间
    /// </summary>
    public float CDTimes
    {
        get { return cdTime; }
    }

    /// <summary>
    /// Boss总伤害
    /// </summary>
    public long Harm
    {
        get { return harm; }
    }

    /// <summary>
    /// 百分比
    /// </summary>
    public double Percentage
    {
        get { return percentage; }
    }

    /// <summary>
    /// 发送进入战斗的数据
    /// </summary>
    /// <param name="value"></param>
    public void BattleDiamondData(C2058_GC_BATTLE_DIGDIAMOND_SYSTEM value)
    {
        times = value.times;
        freeTimes = value.freeTimes;
        cdTime = value.cdTime;
    }

    /// <summary>
    /// 结算信息的数据
    /// </summary>
    /// <param name="value"></param>
    public void BattleFightFinshData(C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH value)
    {
        harm = value.damage;
        percentage = value.percentage * 100d;
    }


}
