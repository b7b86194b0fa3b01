/*
 * Runs the recharge shop window. Initialize finds the widgets, wires the close and VIP buttons,
 * draws the VIP progress once and subscribes to the buy, enter-shop and VIP-upgrade messages,
 * which Dispose unsubscribes. Show requests shop data on first use; otherwise it builds the
 * product list at once through OnEnterShop. OnEnterShop filters GlobalData.ShopData and hands the
 * visible products to the CustomGrid with a ShopItem template. UpdateVipInfo computes the progress
 * toward the next VIP level from the recharged diamonds, and runs again after each purchase and
 * VIP upgrade.
 */
using Civil.Data.Vip;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 商城界面
/// </summary>
public class ShopPanel : JallavanDialogBase
{
    #region 界面组成
    private GameObject closeBtn;                     //关闭按钮
    private GameObject vipBtn;                     // VIP特权按钮
    private UILabel labelShow;                     //信息文本
    private UILabel label_level_now;               //vip等级
    private UILabel label_level_next;              //下一级VIP等级

    private UIProgressBar progressBar;             //进度条
    private UILabel progressLabel;             //进度文本
    private CustomGrid itemList;                   //物品展示列表
    private GameObject item;                       //物品展示

    private GameObject panelTop;                    //充值文本链部分父容器
    /// <summary>
    /// Reused list of ShopVo objects passed to the grid, cleared at the start of each OnEnterShop.
    /// </summary>
    private List<object> itemDataList = new List<object>();
    #endregion

    protected override void Initialize()
    {
        base.Initialize();

        //UI
        closeBtn = (GameObject)this.Find("Button_Back");
        vipBtn = (GameObject)this.Find("ButtonVip");
        labelShow = (UILabel)this.Find("LabelString");
        itemList = (CustomGrid)this.Find("table");
        item = (GameObject)this.Find("Item");
        progressBar = (UISlider)this.Find("ProgressBar");
        progressLabel = (UILabel)this.Find("progressLabel");
        panelTop = (GameObject)this.Find("PanelTop");
        label_level_now = (UILabel)this.Find("LevelNow");
        label_level_next = (UILabel)this.Find("LevelNext");

        ((UILabel)Find("Label_Title")).text = LS.Str("vip_recharge_title");
        ((UILabel)Find("LabelBtnVip")).text = LS.Str("vip_recharge_privilege");

        //点击事件
        UIEventListener.Get(closeBtn).onClick = OnCloseBtnClick;
        // Plain assignment replaces any handler already set on these listeners.
        UIEventListener.Get(vipBtn).onClick = OnVipBtnClick;


        UpdateVipInfo();
        //消息事件
        Messenger.AddListener(ShopEvent.BUY_GOODS.ToString(), OnBuyGoodsSucceed);
        Messenger.AddListener(ShopEvent.ENTER_SHOP.ToString(), OnEnterShop);
        Messenger.AddListener(RoleEvent.ROLE_VIP_UPGRADE_PUSH.ToString(), GC_VIP_UPGRADE_PUSH);
    }
    protected override void Dispose()
    {
        Messenger.RemoveListener(ShopEvent.BUY_GOODS.ToString(), OnBuyGoodsSucceed);
        Messenger.RemoveListener(ShopEvent.ENTER_SHOP.ToString(), OnEnterShop);
        Messenger.RemoveListener(RoleEvent.ROLE_VIP_UPGRADE_PUSH.ToString(), GC_VIP_UPGRADE_PUSH);
    }

    protected override void Show()
    {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        //获取数据
        if (!GlobalData.ShopData.IsRequest)
        {
            // When IsRequest is false the data is requested, and the list is built later by
            // OnEnterShop on the ENTER_SHOP message; otherwise it is built now.
            ShopModel.Instance.CG_SHOP_JOIN();
        }
        else
        {
            OnEnterShop();
        }
    }

    /// <summary>
    /// 关闭按钮事件
    /// </summary>
    /// <param name="go"></param>
    private void OnCloseBtnClick(GameObject go)
    {
        Close();
    }

    /// <summary>
    /// VIP按钮点击事件
    /// </summary>
    /// <param name="go"></param>
    void OnVipBtnClick(GameObject go)
    {
        WindowStack.Instance.OpenWindow(WindowResId.VipPanel);
    }

    /// <summary>
    /// 更新Vip信息
    /// </summary>
    private void UpdateVipInfo()
    {
        var mgr = GlobalData.VipMng;
        int curVipLevel = mgr.CurrentVipLevel;
        string windowInfo = string.Empty;

        //标准
        int standard = 1;
        int preStandard = 0;
        panelTop.SetActive(true);
        label_level_next.gameObject.SetActive(true);

        if (curVipLevel == 0)
        {
            label_level_now.text = curVipLevel.ToString();
            label_level_next.text = (curVipLevel + 1).ToString();
            // At VIP 0 the amount still needed is VIP 1's ReachPay minus the diamonds recharged;
            // the [49d718] and [-] NGUI color tags colour only that amount.
            windowInfo = LS.Str("file_cs_ShopModule_0") + "[49d718]" + (mgr.Vips[0].ReachPay - GlobalData.ShopData.RechargeDiamond) + "[-]" + LS.Str("file_cs_ShopModule_1") + "VIP" + label_level_next.text;
            standard = mgr.Vips[0].ReachPay;
        }
        else if (curVipLevel >= GameUtils.VipLevelUpperLimit)
        {
            panelTop.SetActive(false);
            label_level_next.gameObject.SetActive(false);
        }
        else
        {
            label_level_now.text = curVipLevel.ToString();
            label_level_next.text = (curVipLevel + 1).ToString();
            // Vips is indexed by level minus one, so Vips[curVipLevel - 1] is the current level's
            // record and Vips[curVipLevel] is the next one. The text shows the current record's
            // UpgradeVipPay as the amount.
            VipVO vip1 = mgr.Vips[curVipLevel - 1];
            windowInfo = LS.Str("file_cs_ShopModule_0") + "[49d718]" + vip1.UpgradeVipPay + "[-]" + LS.Str("file_cs_ShopModule_1") + "VIP" + label_level_next.text;

            VipVO vip2 = mgr.Vips[curVipLevel];
            preStandard = mgr.Vips[curVipLevel - 1].ReachPay;
            // Progress runs from the current level's ReachPay to the next one's. Example: current
            // ReachPay 300, next 1000 and recharged 500 give 200/700 and a bar value of about
            // 0.29.
            standard = vip2.ReachPay - preStandard;
        }

        int currentPayValue = GlobalData.ShopData.RechargeDiamond - preStandard;
        float proValue = (float)currentPayValue / (float)standard;
        progressBar.value = proValue;
        progressLabel.text = currentPayValue + "/" + standard;
        labelShow.text = windowInfo;
        label_level_now.text = GlobalData.VipMng.CurrentVipLevel.ToString();
    }

    /// <summary>
    /// 进入商城
    /// </summary>
    void OnEnterShop()
    {
        // Messages that arrive while the window is hidden are ignored, and Show rebuilds the list
        // when it opens.
        if (!gameObject.activeInHierarchy)
        {
            return;
        }

        //获取展示商店显示列表
        itemDataList.Clear();
        ShopVo shopVo;
        List<ShopVo> listShop = GlobalData.ShopData.GetShopDatasByType();
        for (int idx = 0, max = listShop.Count; idx < max; ++idx)
        {
            shopVo = listShop[idx];

            // With local-area network reachability, the first product is skipped when its Product
            // field is "-"; this check applies only at index 0.
            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork && shopVo.Product.Equals("-") && idx == 0)
            {
                continue;
            }

            if (shopVo.IsShow)
            {
                itemDataList.Add(shopVo);
            }
        }

        // With no visible products, the grid is left as it was.
        if (itemDataList.Count == 0)
        {
            return;
        }

        // On each call a copy of the item template is added under the grid, given a ShopItem and
        // activated, and the grid uses it as the prefab for the rows.
        GameObject itemPrefab = NGUITools.AddChild(itemList.gameObject, item);
        itemPrefab.SetActive(true);
        itemPrefab.AddComponent<ShopItem>();
        itemList.SetData(itemDataList, itemPrefab);
    }

    /// <summary>
    /// GC_VIP等级提升推送
    /// </summary>
    void GC_VIP_UPGRADE_PUSH()
    {
        UpdateVipInfo();
    }

    private void OnBuyGoodsSucceed()
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_ShopModule_5"));
        // Marks the diamond display to grow stepwise; in the big map a diamond-gain effect also
        // plays before VIP progress is redrawn.
        GlobalData.PlayerVo.isDiamondGrowthByStep = true;

        BigMapInstance mapInstance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (mapInstance != null)
        {
            mapInstance.sceneEffectPanel.sceneEffectResObtain.AddEffectMove(ObtainType.otDiamond, 0.3f);
        }

        UpdateVipInfo();
    }
}
