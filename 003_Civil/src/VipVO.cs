/*
 * Describes one VIP level using the vip_goods and vip_level config rows for that level, and
 * computes the diamonds still needed to reach the next level. Values are only meaningful after
 * ParseData2 runs, since the constructor only defaults Level to 1 and creates an empty
 * description.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public class VipVO
{
    /// <summary>
    /// Vip等级
    /// </summary>
    public int Level { get; private set; }
    /// <summary>
    /// 达到该VIP等级所需充值钻石数据
    /// </summary>
    public int ReachPay { get; private set; }
    /// <summary>
    /// 离下一个VIP等级需要充值钻石数量
    /// </summary>
    public int UpgradeVipPay 
    { 
        get 
        {
            // Level 15 is treated as the top level, so no further payment can reach another level.
            if (Level == 15)
            {
                return int.MaxValue;
            }
            Civil.Data.Vip.VipManager vipMng = GlobalData.VipMng;
            // Because level n sits at index n - 1, index Level is the next level. For example,
            // Level 3 reads index 3, which is level 4.
            VipVO nextVip = vipMng.Vips[Level];
            int nextNeedPay = nextVip.ReachPay;
            // The result goes to zero or below once the recharged diamonds meet the next
            // threshold.
            int temp = nextNeedPay - GlobalData.ShopData.RechargeDiamond;

            return temp;
        } 
    }
    /// <summary>
    /// 每个VIP等级的说明
    /// </summary>
    public List<string> Description;
    /// <summary>
    /// 充值奖励
    /// </summary>
    public string OutPutId;

    public VipVO()
    {
        Level = 1;
        Description = new List<string>();
    }

    public void ParseData2(int level)
    {
        var cell = ((Vip_goodsData)DATA.GetItemInFileById("vip_goods", level));
        Level = cell.id;
        string infos = cell.info;
        Description = infos.Split('_').ToList<string>();
		
        var cell2 = ((Vip_levelData)DATA.GetItemInFileById("vip_level", level));
        ReachPay = cell2.diamond;
        
        string outputid = cell.outputId.ToString();
        // An outputId containing '/' holds one id per country. Countries count from 1, so country
        // 1 takes the first entry.
        if (outputid.Contains("/"))
        {
            //判定国家
            string[] ids = outputid.Split('/');
            byte country = GlobalData.PlayerVo.country;
            OutPutId = ids[country - 1];
        }
        else
        {
            OutPutId = outputid;
        }
    }

    public List<OutputDataBaseVO> GetNewOutPut()
    {
        return GlobalData.OutputDataMng.GetNewOutPut(OutPutId).NewOwnLists;
    }
}
