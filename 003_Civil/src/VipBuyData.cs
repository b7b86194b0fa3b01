/*
 * Builds per-VIP-level purchase count tables for four purchase kinds from config files, and finds
 * the nearest VIP level that unlocks more purchases. Initialize fills the four static tables but
 * keeps only rows at or above GlobalData.VipMng.CurrentVipLevel, so the tables reflect the level
 * at the moment Initialize ran. GetMoreBuyNumAndVipLevel picks the table for the requested kind,
 * and GetUpperVip scans it upward from the current level.
 */
using System.Collections.Generic;
/// <summary>
/// VIP对应Data
/// </summary>
public class UpperVip
{
    /// <summary>
    /// The VIP level reported to the caller. It is the current level itself when no higher level
    /// offers more.
    /// </summary>
    public int upperLevel;
    /// <summary>
    /// How many more purchases upperLevel allows compared with the current level. At the top level
    /// it holds the full current count instead.
    /// </summary>
    public int extraNum;
}
public class VipBuyData : IDispose
{
    /// <summary>
    /// The tables are static, so every instance shares them, and each Initialize call rebuilds all
    /// four.
    /// </summary>
    public static Dictionary<int, int> goldVipDic = new Dictionary<int, int>();
    public static Dictionary<int, int> rationDic = new Dictionary<int, int>();
    public static Dictionary<int, int> bigSailVipDic = new Dictionary<int, int>();
    public static Dictionary<int, int> warGodDungeonVipDic = new Dictionary<int, int>();
    public override void Initialize()
    {
        InitGoldDicData();
        InitRationDicData();
        InitBigSailDicData();
        InitWarGodDungeonDicData();
    }

    /// <summary>
    /// 返回比当前VIP等级可购买次数多的最小VIP等级和多出的次数，
    /// 当当前等级是最高等级或没有更多次数时，返回自身等级和当前等级的次数。
    /// </summary>
    /// <returns>返回UpperVip对象 </returns>
    /// <param name="vipBuyType">Vip购买类型.</param>
    public static UpperVip GetMoreBuyNumAndVipLevel(VipBuyType vipBuyType)
    {
        UpperVip upperVip = new UpperVip();
        switch (vipBuyType)
        {
            case VipBuyType.Gold:
                upperVip = GetUpperVip(GlobalData.VipMng.CurrentVipLevel, goldVipDic);
                break;
            case VipBuyType.Ration:
                upperVip = GetUpperVip(GlobalData.VipMng.CurrentVipLevel, rationDic);
                break;
            case VipBuyType.BigSail:
                upperVip = GetUpperVip(GlobalData.VipMng.CurrentVipLevel, bigSailVipDic);
                break;
            case VipBuyType.WarGodDungeon:
                upperVip = GetUpperVip(GlobalData.VipMng.CurrentVipLevel, warGodDungeonVipDic);
                break;
            default:
                // Any type without a table yields level 0 and 0 extra purchases.
                upperVip.upperLevel = 0;
                upperVip.extraNum = 0;
                break;
        }

        return upperVip;
    }

    private static UpperVip GetUpperVip(int curLv, Dictionary<int, int> dic)
    {
        UpperVip vip = new UpperVip();
        //如果是最高等级则只返回自身的等级和当前等级的次数；
        vip.upperLevel = curLv;
        // The current level must be a key in the table, or the Dictionary indexer throws
        // KeyNotFoundException.
        vip.extraNum = dic[curLv];
        // At the level limit there is nothing above to compare with, so the current level and its
        // full count are returned.
        if (curLv == GameUtils.VipLevelUpperLimit)
        {
            return vip;
        }
        else
        {
            int curDataOfVip = dic[curLv];//当前vip等级 相应的可多买数
            // Every level from curLv up to the limit must be a key in the table. The scan starts
            // at curLv itself, which can never pass the strict comparison. For example, with
            // counts {3:2, 4:2, 5:4} and current level 3, levels 3 and 4 fail and level 5
            // succeeds, giving upperLevel 5 and extraNum 2.
            for (int i = curLv; i <= GameUtils.VipLevelUpperLimit; i++)
            {
                int tempData = dic[i];//从当前Vip等级开始循环，获得相应等级可多买数
                if (tempData > curDataOfVip)
                {//直到找出 比当前vip等级多的次数 最小的vip等级，并返回该vip等级和相应多的可购买次数
                    vip.upperLevel = i;
                    vip.extraNum = tempData - curDataOfVip;
                    break;
                }
            }
            return vip;
        }

    }
    /// <summary>
    /// 制作金币购买的字典数据
    /// </summary>
    private void InitGoldDicData()
    {
        goldVipDic.Clear();
        var data = ((Dictionary<int, object>)DATA.GetItemsByFilename("goldentouch_level"));
        var datum = data.GetEnumerator();
        while (datum.MoveNext())
        {
            Goldentouch_levelData cell = (Goldentouch_levelData)datum.Current.Value;
            // Rows below the current level are dropped. Dictionary.Add throws on a repeated vip
            // value, so the file needs one row per level.
            if (cell.vip >= GlobalData.VipMng.CurrentVipLevel)
            {
                goldVipDic.Add(cell.vip, cell.times);
            }
        }
        //制作结束当前vip等级之前的字典数据是没用的，故要输出当前vip等级开始的字典数据
    }

    /// <summary>
    /// 制作面包购买的字典数据
    /// </summary>
    private void InitRationDicData()
    {
        rationDic.Clear();
        var data = ((Dictionary<int, object>)DATA.GetItemsByFilename("ration"));
        var datum = data.GetEnumerator();
        while (datum.MoveNext())
        {
            RationData cell = (RationData)datum.Current.Value;
            if (cell.vip >= GlobalData.VipMng.CurrentVipLevel)
            {
                // The count comes from the buy_times column rather than a times column.
                rationDic.Add(cell.vip, cell.buy_times);
            }
        }
    }

    /// <summary>
    /// 制作大航海额外的字典数据
    /// </summary>
    private void InitBigSailDicData()
    {
        bigSailVipDic.Clear();
        var data = ((Dictionary<int, object>)DATA.GetItemsByFilename("channel_vip_buy_times"));
        var datum = data.GetEnumerator();
        while (datum.MoveNext())
        {
            Channel_vip_buy_timesData cell = (Channel_vip_buy_timesData)datum.Current.Value;
            // This table is keyed by the row id itself, which is compared to the VIP level
            // directly.
            if (cell.id >= GlobalData.VipMng.CurrentVipLevel)
            {
                bigSailVipDic.Add(cell.id, cell.times);
            }
        }
    }

    /// <summary>
    /// 战神神殿PVE购买挑战次数Data
    /// </summary>
    private void InitWarGodDungeonDicData()
    {
        warGodDungeonVipDic.Clear();
        var data = ((Dictionary<int, object>)DATA.GetItemsByFilename("war_god_buy_dun_count_limit"));
        var datum = data.GetEnumerator();
        while (datum.MoveNext())
        {
            War_god_buy_dun_count_limitData cell = (War_god_buy_dun_count_limitData)datum.Current.Value;
            if (cell.id >= GlobalData.VipMng.CurrentVipLevel)
            {
                // The count comes from the count column, keyed by row id as in the voyage table.
                warGodDungeonVipDic.Add(cell.id, cell.count);
            }
        }
    }
}
