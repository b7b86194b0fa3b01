/*
 * Drives the city explore window. SetCityId caches the explore-item count and fills the reward
 * preview for a city, and two buttons start either one explore or a five-count sweep. When enough
 * daily explores and items are left, a button closes the owning CityDiscoveryPanel and opens
 * DiscoveryEffectPanel, which sends the request. When explores run out, it offers to buy more with
 * diamonds at a price that grows with BuyTimes. The count label refreshes on each
 * Refresh_Explore_Times broadcast, and the nested Award class renders one preview cell per reward
 * item id.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 城市探索管理
/// </summary>
public class DiscoveryManager : WindowControl {
    private UIButton btnExplore;	                //探索按钮
    private UIButton btnFiveExplore;                //5次探索按钮
    private UIGrid gridAwardParent;	                //奖励Grid
    private GameObject transAwardObj;	            //奖励显示
    private UILabel consumeTex;                     //探索道具剩余数量
    private UILabel exploreTimes;                   //每日探索次数
    private UIButton btnBack;                       //返回按钮
    /// <summary>
    /// Starts at 0, so a first SetCityId call with id 0 returns before any rewards are shown.
    /// </summary>
    private int cityId; 
    /// <summary>
    /// Explore items held when SetCityId last ran; both click handlers compare this cached value,
    /// not a fresh count.
    /// </summary>
    private int consume;                            //探索消耗
    public CityDiscoveryPanel cityDiscoveryPanel;   //搜查面板

    /// <summary>
    /// 初始化
    /// </summary>
    private List<Award> listAward;
    public override void Initialize() {
        base.Initialize();
        btnExplore = Find("btnDiscovery") as UIButton;
        btnFiveExplore = Find("btnTenDiscovery") as UIButton;
        gridAwardParent = Find("awardGrid") as UIGrid;
        transAwardObj = Find("awardObj") as GameObject;
        consumeTex = Find("lblConsume") as UILabel;
        exploreTimes = Find("lblTips1") as UILabel;
        btnBack = Find("btnBack") as UIButton;

        (Find("lblTitle") as UILabel).text = LS.Str("citydiscovery_title");
        (Find("lblLast") as UILabel).text = LS.Str("city_discover_last");
        (Find("lblTimes") as UILabel).text = LS.Str("city_discover_times");
        (Find("lblTen") as UILabel).text = LS.Str("citydiscovery_five");
        (Find("lblOnce") as UILabel).text = LS.Str("citydiscovery_one");
        (Find("lblTips0") as UILabel).text = LS.Str("citydiscovery_hint");

        UIEventListener.Get(btnBack.gameObject).onClick += OnClickClose;
        UIEventListener.Get(btnExplore.gameObject).onClick += OnClickBtnDiscovery;
        UIEventListener.Get(btnFiveExplore.gameObject).onClick += OnclikBtnFiveDiscovery;

        // Registered here and removed in Dispose, so the label follows the count only while the
        // window exists.
        Messenger.AddListener(CityDiscoveryEvent.Refresh_Explore_Times.ToString(), UpdateExproleTimes);
    }
    /// <summary>
    /// 销毁
    /// </summary>
    public override void Dispose() {
        base.Dispose();
        Messenger.RemoveListener(CityDiscoveryEvent.Refresh_Explore_Times.ToString(), UpdateExproleTimes);
    }
    /// <summary>
    /// 关闭界面
    /// </summary>
    /// <param name="go"></param>
    void OnClickClose(GameObject go) {
        AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
        cityDiscoveryPanel.Close();
    }
    /// <summary>
    /// 更新探索次数
    /// </summary>
    void UpdateExproleTimes() {
        exploreTimes.text = string.Empty;
        // Produces text such as X3 for three explores left.
        exploreTimes.text = "X" + GlobalData.CityDiscoveryDataMng.exploreCount.ToString();
    }
    /// <summary>
    /// 设置城市ID
    /// </summary>
    /// <param name="id"></param>
    public void SetCityId(int id) {
        // The item count is refreshed on every call, even when the city is unchanged and the
        // reward cells are left as they are.
        consume = GlobalData.ItemDataMng.GetItemNumByModelId(100021);
        consumeTex.text = "X " + consume.ToString();
        if (cityId == id) {
            return;
        }
        else cityId = id;
        // A city with no reward entry keeps the previous city's cells on screen, although cityId
        // has already changed.
        CityDiscoveryAwardVo vo = GlobalData.CityDiscoveryDataMng.GetAwardByCityId(cityId);
        if (vo == null) {
            return;
        }
        UpdateAward(vo.Awards);
    }

    /// <summary>
    /// 更新可获得的奖励
    /// </summary>
    /// <param name="awards"></param>
    void UpdateAward(List<int> awards) {
        // Grows or shrinks the pooled cells to match awards, then fills them in order. With 5
        // cells and 3 awards, cells 3 and 4 are destroyed and RemoveRange(3, 2) drops them; with 2
        // cells and 3 awards, one copy of transAwardObj is added.
        if (listAward == null) {
            listAward = new List<Award>();
        }
        int curCount = listAward.Count;
        int maxCount = awards.Count;
        if (curCount > maxCount) {
            for (int i = maxCount; i < curCount; i++) {
                Destroy(listAward[i].transform.gameObject);
            }
            listAward.RemoveRange(maxCount, curCount - maxCount);
        } else {
            for (int i = curCount; i < maxCount; i++) {
                // Clones the awardObj template under the grid and activates it, since a clone
                // keeps the template's active state.
                GameObject awardObj = NGUITools.AddChild(gridAwardParent.gameObject, transAwardObj.gameObject);
                awardObj.gameObject.SetActive(true);
                Award award = new Award(awardObj.transform);
                listAward.Add(award);
            }
        }
        // Lays out the grid before the cells are filled; the loop below relies on listAward and
        // awards now having equal counts.
        gridAwardParent.Reposition();
        for (int i = 0, max = listAward.Count; i < max; i++) {
            listAward[i].UpdateInfo(awards[i]);
        }
    }

    /// <summary>
    /// 点击探索
    /// </summary>
    /// <param name="go"></param>
    void OnClickBtnDiscovery(GameObject go) {
        // With explores left, a shortage of items only shows a tooltip; with no explores left, the
        // buy flow below runs instead.
        if (GlobalData.CityDiscoveryDataMng.exploreCount >= 1) {
            if (consume < 1) {
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("citydiscovery_not_hint"));
                return;
            }
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            cityDiscoveryPanel.Close();
            CityInnerPanel cityParent = cityDiscoveryPanel.ParentWindow as CityInnerPanel;
            DiscoveryEffectPanel effect = WindowStack.Instance.OpenWindow(WindowResId.DiscoveryEffectPanel, cityParent, false) as DiscoveryEffectPanel;
            effect.SetCityId(cityId, 1);
        } else {
            int boughtNum = GlobalData.CityDiscoveryDataMng.BuyTimes;
            int cost = 0;
            // Diamond price of the next explore purchase, with n the number already bought. Below
            // 9 it is (n + 2) * 10, so n = 0 costs 20 and n = 8 costs 100. From 9 on it is (n + 1)
            // * 50 - 350 capped at 300, so n = 9 costs 150, n = 11 costs 250 and n = 12 or more
            // costs 300.
            if (boughtNum < 9) {
                cost = (boughtNum + 2) * 10;
            }
            else {
                cost = Mathf.Min(Mathf.FloorToInt((boughtNum + 1) * 50 - 350), 300);
            }
            // Two-step confirm: the first dialog asks to pay cost. Accepting with too few diamonds
            // opens a second dialog that leads to the shop, or to a tooltip when recharge is
            // closed.
            ApplicationGlobal.alert.Alert.ShowTwoButtonWin(string.Format(LS.Str("citdiscovery_buy_hint"), cost), (() => {
                if (GlobalData.PlayerVo.diamond < cost) {
                    ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("citydiscovery_not_diamond"), (() => {
                        if (!GameCommonValue.OpenRecharge) {
                            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
                        } else {
                            WindowStack.Instance.OpenWindow(WindowResId.ShopPanel);
                        }
                    }), LS.Str("queren_15"));
                } else {
                    // Only buys explore count; no explore is started here.
                    CitySystemDataModel.Instance.CG_BUY_EXPLORE_COUNT(cityId);
                }
            }), LS.Str("queren_03"));
        }
    }
    /// <summary>
    /// 点击扫荡
    /// </summary>
    /// <param name="go"></param>
    void OnclikBtnFiveDiscovery(GameObject go) {
        // Same flow as OnClickBtnDiscovery, but it needs five explores and five items and asks the
        // effect panel for index 2.
        if (GlobalData.CityDiscoveryDataMng.exploreCount >= 5) {
            if (consume < 5) {
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("citydiscovery_not_hint"));
                return;
            }
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            cityDiscoveryPanel.Close();
            CityInnerPanel cityParent = cityDiscoveryPanel.ParentWindow as CityInnerPanel;
            DiscoveryEffectPanel effect = WindowStack.Instance.OpenWindow(WindowResId.DiscoveryEffectPanel, cityParent, false) as DiscoveryEffectPanel;
            effect.SetCityId(cityId, 2);
        } else {
            // The price shown is for one purchase, computed exactly as in OnClickBtnDiscovery.
            int boughtNum = GlobalData.CityDiscoveryDataMng.BuyTimes;
            int consumeDiamd = 0;
            if (boughtNum < 9) {
                consumeDiamd = (boughtNum + 2) * 10;
            }
            else {
                consumeDiamd = Mathf.Min(Mathf.FloorToInt((boughtNum+1)*50-350),300);
            }
            ApplicationGlobal.alert.Alert.ShowTwoButtonWin(string.Format(LS.Str("citdiscovery_buy_hint"), consumeDiamd), (() => {
                if (GlobalData.PlayerVo.diamond < consumeDiamd) {
                    ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("citydiscovery_not_diamond"), (() => {
                        if (!GameCommonValue.OpenRecharge) {
                            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
                        } else {
                            WindowStack.Instance.OpenWindow(WindowResId.ShopPanel);
                        }
                    }), LS.Str("queren_15"));
                } else {
                    CitySystemDataModel.Instance.CG_BUY_EXPLORE_COUNT(cityId);
                }
            }), LS.Str("queren_03"));
        }
    }
    /// <summary>
    /// One reward preview cell built on a common item under the given transform; UpdateInfo can be
    /// called again to show a different item id.
    /// </summary>
    public class Award {
        private UISprite itemIcon;       //物品的Icon
        private UISprite itemQuality;    //物品背景
        private UISprite itemIconBg;     //物品Icon背景
        private UISprite fuwenIcon;
        public Transform transform;
        private GameObject CommonItem;
        private ItemToolTipsItemManager itemTips;
        public Award(Transform trans) {
            this.transform = trans;
            CommonItem = Civil.CommonItem.CivilCommonItem.AddCommonItem(transform.gameObject, new Vector2(0,0));
            itemIcon = CommonItem.transform.Find("Sprite_Icon").GetComponent<UISprite>();
            fuwenIcon = CommonItem.transform.Find("Sprite_Icon/Sprite_FuwenIcon/Sprite_FuwenIconBg").GetComponent<UISprite>();
            // Gives the icon a collider, which NGUI needs before a widget can receive touch
            // events.
            itemIcon.gameObject.AddMissingComponent<BoxCollider>();
            itemQuality = CommonItem.transform.Find("Sprite_Quality").GetComponent<UISprite>();
            itemIconBg = CommonItem.transform.Find("Sprite_IconBg").GetComponent<UISprite>();
            fuwenIcon.depth = 2;
            itemTips = CommonItem.gameObject.AddComponent<ItemToolTipsItemManager>();
        }
        public void UpdateInfo(int itemModelId) {
            ItemVo item = GlobalData.ItemDataMng.GetItemData(itemModelId);
            // The id must resolve to an item, since item is dereferenced here without a check.
            itemTips.SetItemModuleId(itemModelId, 0, (byte)item.quality);

            // This local lookup hides the child named Sprite_FuwenIcon on every refresh, before
            // either branch; setMatrixStoneIcon receives it for type 13 items.
            UISprite fuwenIcon = itemIcon.transform.Find("Sprite_FuwenIcon").GetComponent<UISprite>();
            fuwenIcon.gameObject.SetActive(false);

            // Items of type 13 get their icon from setMatrixStoneIcon; every other type uses the
            // sprite named by item.icon from the atlas given by atlasType.
            if (item.type == 13) {
                Civil.CommonItem.CivilCommonItem.setMatrixStoneIcon(itemModelId, itemIcon, fuwenIcon);
            }
            else {
                itemIcon.spriteName = item.icon.ToString();
                SpriteProxy.SetSpriteProxy(itemIcon, item.atlasType);
            }

            itemQuality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)item.quality, item.type);
        }
    }
}
