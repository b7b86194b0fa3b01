/*
 * Plays back the results of a five-count sweep one round at a time. SetSweepCity clears old rows
 * and calls CheckSweep, which adds one DiscoverySweepItem for the next entry of SweepDictionary.
 * Each item animates its rewards and then broadcasts CHECK_SWEEP, which calls CheckSweep again, so
 * rows appear in sequence until every entry is shown. The confirm and again buttons stay hidden
 * until that chain ends. Confirm opens the total award panel; again starts another sweep or offers
 * to buy explores.
 */
using UnityEngine;
public class DiscoveryResultPanel : JallavanDialogBase {

    /// <summary>
    /// Number of rows created so far; it is also the key of the last entry read, because keys start
    /// at 1.
    /// </summary>
    private byte index = 0;
    private int curCount = 0;                               //这次操作获得的次数
    /// <summary>
    /// Y position for the next row; row heights are negative, so rows stack downward from 0.
    /// </summary>
    private float lastItemHeight = 0;                       //获得item的高度
    /// <summary>
    /// Visible height of the award panel, read once in Initialize and used when scrolling to later
    /// rows.
    /// </summary>
    private float panelHeight = 0;                          //面板数值
    private DiscoverySweepItem lastSweepItem = null;        //上一个获得item
    private int consume = 0;                                //消耗的探索卷

    private GameObject container;                            //奖励结果的容器
    private GameObject dragContainer;                        //探索结果的拖动容器

    private UIPanel panelObj;                               //奖励结果的面板
    private UIButton btnCertain;                            //关闭探索结果的按钮
    private UIButton btnTenAain;                            //5次再来一次的按钮
    private UIScrollView panelAwardScrollview;              //奖励结果的滚动视野
    #region 界面初始化与销毁
    /// <summary>
    /// 初始化
    /// </summary>
    protected override void Initialize() {
        base.Initialize();
        container = Find("containerObj") as GameObject;
        dragContainer = Find("container") as GameObject;
        btnCertain = Find("btnCertain") as UIButton;
        btnTenAain = Find("btnTen_Again") as UIButton;
        (Find("lblContainer") as UILabel).text = LS.Str("common_ok");
        (Find("lblTitle") as UILabel).text = LS.Str("discovery_titlelabel");
        (Find("lblTenAgain") as UILabel).text = LS.Str("citydiscovery_again_five");
        panelObj = Find("panelAward") as UIPanel;
        panelAwardScrollview = Find("awardScr") as UIScrollView;
        panelHeight = panelObj.height;
        UIEventListener.Get(btnCertain.gameObject).onClick += OnClickSure;
        UIEventListener.Get(btnTenAain.gameObject).onClick += OnClickGoOn;

        Messenger.AddListener(CityDiscoveryEvent.CHECK_SWEEP.ToString(), CheckSweep);
    }
    /// <summary>
    /// 销毁
    /// </summary>
    protected override void Dispose() {
        base.Dispose();
        Messenger.RemoveListener(CityDiscoveryEvent.CHECK_SWEEP.ToString(), CheckSweep);
    }
    #endregion
    #region 按钮点击
    /// <summary>
    /// 继续探索
    /// </summary>
    /// <param name="go"></param>
    void OnClickGoOn(GameObject go) {
        // Unlike DiscoveryManager, this reads the item count fresh at click time.
        consume = GlobalData.ItemDataMng.GetItemNumByModelId(100021);
        if (GlobalData.CityDiscoveryDataMng.exploreCount >= 5) {
            if (consume < 5) {
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("citydiscovery_not_hint"));
                return;
            }
            CityInnerPanel cityParent = ParentWindow as CityInnerPanel;
            DiscoveryEffectPanel effect = WindowStack.Instance.OpenWindow(WindowResId.DiscoveryEffectPanel, cityParent, false) as DiscoveryEffectPanel;
            // Repeats the sweep for the city stored in SweepsTan, not a city id held by this
            // panel.
            effect.SetCityId(GlobalData.CityDiscoveryDataMng.SweepsTan, 2);
        } else {
            int boughtNum = GlobalData.CityDiscoveryDataMng.BuyTimes;
            int consumeDiamd = 0;         //消耗钻石的数量
            // Same price rule as DiscoveryManager: for example, 3 purchases make the next cost 50
            // diamonds, and 10 make it cost 200.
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
                            AudioManager.Play(AudioEnum.Audio_Popup_Window);
                            WindowStack.Instance.OpenWindow(WindowResId.ShopPanel);
                        }
                    }), LS.Str("queren_15"));
                } else {
                    CitySystemDataModel.Instance.CG_BUY_EXPLORE_COUNT(GlobalData.CityDiscoveryDataMng.SweepsTan);
                }
            }), LS.Str("queren_03"));
        }
    }
    /// <summary>
    /// 关闭搜查结果界面
    /// </summary>
    /// <param name="go"></param>
    void OnClickSure(GameObject go) {
        Close();
        CityInnerPanel cityParent = ParentWindow as CityInnerPanel;
        DiscoveryTotalAwardPanel totalAward = WindowStack.Instance.OpenWindow(WindowResId.DiscoveryTotalAwardPanel, cityParent, false) as DiscoveryTotalAwardPanel;
    }
    #endregion

    #region 搜查取出字典中的值  添加渲染
    /// <summary>
    /// 添加到显示列表
    /// </summary>
    public void SetSweepCity() {
        // An empty dictionary leaves the previous rows and buttons untouched.
        curCount = GlobalData.CityDiscoveryDataMng.SweepDictionary.Count;
        if (curCount == 0) {            //当没有数据时直接返回
            return;
        }
        btnCertain.gameObject.SetActive(false);
        btnTenAain.gameObject.SetActive(false);
        dragContainer.SetActive(false);
        index = 0;
        lastItemHeight = 0;
        lastSweepItem = null;
        // Removes child 0 once per original child; DestroyImmediate detaches it at once, so each
        // pass reaches the next child.
        for (int i = container.transform.childCount; i > 0; i--) {
            DestroyImmediate(container.transform.GetChild(0).gameObject);
        }
        CheckSweep();
    }
    void CheckSweep() {
        if (index < curCount) {
            if (lastSweepItem != null) {
                // Runs after the previous row has finished, so its itemHeight is already set from
                // its reward count. A row at y 0 with 9 rewards (itemHeight -280) puts the next
                // row at -280.
                lastItemHeight = lastSweepItem.itemHeight + lastSweepItem.transform.localPosition.y;
            }
            GameObject resultGo = ResourceLoader.Instantiate(ResPath.CityPrefabPath + "DiscoverySweepItem", container);
            resultGo.transform.localPosition = new Vector3(0, lastItemHeight);
            DiscoverySweepItem sweepItem = resultGo.AddMissingComponent<DiscoverySweepItem>();
            // Pre-increment reads keys 1, 2, up to curCount, so the dictionary is expected to hold
            // each of those keys.
            DiscoverySweepVo it= GlobalData.CityDiscoveryDataMng.SweepDictionary[(++index)];
            sweepItem.Show(it);
            lastSweepItem = sweepItem;
            // The first row resets the scroll view. From the fourth row on, the view is reset and
            // moved by the content height minus the panel height plus 20. Rows 2 and 3 leave it as
            // is.
            if (index == 1) {
                panelAwardScrollview.ResetPosition();
            }
            else if (index > 3) {
                panelAwardScrollview.ResetPosition();
                panelAwardScrollview.MoveRelative(new Vector3(0,panelAwardScrollview.bounds.size.y - panelHeight + 20,0));
            }
        }
        else {
            // All entries are shown, so the buttons and the drag area are enabled.
            btnCertain.gameObject.SetActive(true);
            btnTenAain.gameObject.SetActive(true);
            dragContainer.SetActive(true);
        }
    }
    #endregion
}
