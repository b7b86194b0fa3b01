/*
 * Builds the list of recharge offers from the "recharge" table and holds the shop and month-card
 * state that server messages push in. Initialize fills shopDic with one ShopVo per id, taking only
 * table rows whose id is nonzero and whose platform is 1. GetShopDatasByType later reads those
 * entries back in display order. SetShopData stores the purchased-goods array that
 * GetBuyGoodsCount searches, and the two month-card setters overwrite the same three fields.
 * Dispose clears only the goods array and the request flag, so the offer catalogue survives it.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;


public class ShopData :IDispose
{
    public bool IsRequest = false;
    public byte FirstRecharge;
    public int RechargeDiamond = 0;
    private List<ShopVo> shopList = new List<ShopVo>();
    public Dictionary<int, ShopVo> shopDic;
    #region    2051
    private listShopGoods[] shopGoodsList;
    public byte isCanReceive;
    public int leftDay;
    public int canReceiveDiamond;
    #endregion
    public ShopData()
        : base() { 
    }
    /// <summary>
    /// A fresh dictionary is made before parsing, so a second call rebuilds the catalogue from the
    /// table instead of merging into the old one.
    /// </summary>
    public override void Initialize()
    {

        shopDic = new Dictionary<int, ShopVo>();        
        parseData();
    }
    private void parseData()
    {
        Dictionary<int, object> giftdata = (Dictionary<int, object>)DATA.GetItemsByFilename("recharge");
        RechargeData gift;
        ShopVo vo1 = null;
        foreach (var item in giftdata)
        {
            gift = (RechargeData)item.Value;
            // Rows with id 0 are skipped and never reach shopDic.
            if (gift.id == 0)
            {
                continue;
            }
            if (gift.platform != 1)
            {
                continue;
            }

           

            // When the id is already present, vo1 is set to the entry stored for that id,
            // so the fields below land on that object.
            if (!shopDic.ContainsKey(gift.id))
            {
                vo1 = new ShopVo();
                vo1.Id = gift.id;     
                shopDic[gift.id] = vo1;                
            }
            else
            {
                vo1 = shopDic[gift.id];
            }
            vo1.Platform = gift.platform;
            vo1.Product = gift.product;
            vo1.Icon = gift.icon;
            vo1.Name = gift.name;
            vo1.MoneyConst = gift.currency;
            vo1.Info = gift.info;
            vo1.rechargeType = gift.rechargeType;
            vo1.goodsId = gift.goodsId;
            vo1.IsShow = gift.isShow == 1;
            vo1.firstMultiple = gift.firstMultiple;
            vo1.currencyType = gift.currencyType;
        }
    }
    /// <summary>
    /// Matches on goodsId, not on id, and scans the whole table on each call, returning the first
    /// platform-1 row in the table's enumeration order, or null when none matches.
    /// </summary>
    public RechargeData GetGiftDataById(int goodId)
    {
        Dictionary<int, object> giftdata = (Dictionary<int, object>)DATA.GetItemsByFilename("recharge");
        RechargeData gift;
        foreach (var item in giftdata)
        {
            gift = (RechargeData)item.Value;
            if (gift.id == 0)
            {
                continue;
            }
            if (gift.platform != 1)
            {
                continue;
            }
            if (gift.platform == 1 && gift.goodsId == goodId)
            {
                return gift;
            }
        }
        return null;
    }

    #region    2051
    /// <summary>
    /// Returns the buyCount of the first entry with this goodsId; 0 both before any goods message
    /// has arrived and when the id is absent.
    /// </summary>
    public int GetBuyGoodsCount(int goodsId) {
        if (shopGoodsList != null)
        {
            for (int i = 0; i < shopGoodsList.Length; i++)
            {
                if (shopGoodsList[i].goodsId == goodsId)
                {
                    return shopGoodsList[i].buyCount;
                }
            }
        }
        return 0;
    }
    private void resetState() {
        shopGoodsList = null;      
    }
    /// <summary>
    /// The goods array from this message replaces the previous one whole, so counts for goods
    /// missing from it read as 0 afterwards.
    /// </summary>
    public void SetShopData(C2018_GC_GET_GOODS value) {
        RechargeDiamond = value.diamond;
        resetState();
        shopGoodsList = value.shopGoodsList;
    }

    #endregion
    #region   2031
            /// <summary>
            /// This setter and the reward setter write the same three fields, so the month-card
            /// state always reflects whichever of the two messages arrived last.
            /// </summary>
            public void SetMonthCardData(C2018_GC_GET_MONTH_CARD_INFO data) {           
                isCanReceive = data.canReceive;      
                leftDay = data.leftDay;      
                canReceiveDiamond = data.canReceiveDiamond;       
            }
            public void SetRecevieMonthCardData(C2018_GC_RECEIVE_MONTH_CARD_REWARD data)
            {                
                isCanReceive = data.canReceive;                
                leftDay = data.leftDay;                
                canReceiveDiamond = data.canReceiveDiamond;                
            }
    #endregion

    public List<ShopVo> GetShopDatasByType()
    {
        List<ShopVo> datas = new List<ShopVo>();

        foreach (var item in shopDic)
        {
            if (item.Value != null)
                datas.Add(item.Value);
        }
        // LINQ OrderBy is stable, so the second sort keeps Id order inside each group: offers
        // whose Product is "-" come first. For example, ids 3("-"), 1("x"), 2("-") come out as 2,
        // 3, 1.
        datas = datas.Where(i => i.Platform == 1).OrderBy(i => i.Id).OrderByDescending(i=>i.Product.Equals("-")).ToList<ShopVo>();
        return datas; 
    }
    /// <summary>
    /// shopDic and the month-card fields are left as they are; only the per-session goods list and
    /// IsRequest are reset.
    /// </summary>
    public override void Dispose(bool gc=false)
    {
  
        resetState();
        IsRequest = false;
    }

}

/// <summary>
/// One recharge offer; ShopData.parseData copies each field from the matching recharge row, turning
/// isShow 1 into true.
/// </summary>
public class ShopVo
{
    public int Id { get; set; }

    public string Product;

    public int Platform;

    public int Icon { get; set; }

    public string Name { get; set; }

    public int VipLev { get; set; }

    public string MoneyConst { get; set; }

    public string Info { get; set; }

    public int rechargeType { get; set; } // 1-每日限购 2-永久限购 3--非限购  4--月卡

    public int goodsId { get; set; } // 商品ID

    public bool IsShow { get; set; } // 不显示 前端不显示

    public float firstMultiple { get; set; } // 前测倍数

    public int currencyType { get; set; } // 商店消费类型 2--钻石 3--现金
}

namespace Civil.Data.Skill
{
    public class ReliefSkillVO
    {
        public long ReliefId;
        public int GeneralModelId;
    }
}
