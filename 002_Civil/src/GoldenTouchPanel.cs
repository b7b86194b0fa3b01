/*
 * Runs the golden-touch dialog, which requests data on open and reacts to server replies delivered
 * as Messenger events. A MAIN reply refreshes the usage count and target values. A USE reply shows
 * the lower area and starts a coroutine that adds one GoldenTouchEntity row per result, 0.4 s
 * apart. When the rows are done, it clears GoldenTouchManager, re-enables the buttons and plays
 * the gold fly effect. An error reply shows a message and re-enables the buttons. The busy and
 * isUpdateChildrenFinish flags link the click handlers, the coroutine and closing the window.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Civil.Data.GoldenTouch;


public class GoldenTouchPanel : JallavanDialogBase
{

    private UISprite btnUse;
    private UISprite btnClose;
    private UISprite btnGoOnUse;
    private UIGrid mGrid;
    private GameObject trDown;
    private UILabel labelUsage;
    private UILabel labelTargetDiamond;
    private UILabel labelTargetGold;

    /// <summary>
    /// True from the moment a use request is sent until the rows finish or an error arrives. While
    /// it is set, UpdateUp does not touch the continuous-use button.
    /// </summary>
    private bool busy = false;
    /// <summary>
    /// False only while UpdateChildren is adding rows. OnClose reads it to run the gold effect and
    /// the gold broadcast itself when the window is closed before the coroutine ends.
    /// </summary>
    private bool isUpdateChildrenFinish = true;

    /// <summary>
    /// Number of uses the continuous button needs. The click check compares it with RemainingCount,
    /// and UpdateUp compares it with TotalCount.
    /// </summary>
    private static int continuousUseTimes = 10;

    protected override void Initialize()
    {
        base.Initialize();

        btnGoOnUse = this.Find("btnContinuousUse") as UISprite;
        btnUse = this.Find("btnUse") as UISprite;
        btnClose = this.Find("btnClose") as UISprite;
        mGrid = this.Find("grid") as UIGrid;
        trDown = this.Find("downObj") as GameObject;
        labelUsage = this.Find("lblUse") as UILabel;

        labelTargetDiamond = this.Find("lblDiamond") as UILabel;
        labelTargetGold = this.Find("lblGold") as UILabel;

        UILabel title = this.Find("lblTitle") as UILabel;
        title.text = LS.Str("goldentouch_title");

        UILabel hint = this.Find("lblHint") as UILabel;
        hint.text = LS.Str("goldentouch_title");

        UILabel desc = this.Find("lblDesc") as UILabel;
        desc.text = LS.Str("goldentouch_desc");

        UILabel btnUsageText = this.Find("lblBtnUse") as UILabel;
        btnUsageText.text = LS.Str("goldentouch_use");

        UILabel goOnUsageText = this.Find("lblGoOn") as UILabel;
        goOnUsageText.text = LS.Str("goldentouch_continuous");

        UIEventListener.Get(btnUse.gameObject).onClick = this.OnClickUse;
        UIEventListener.Get(btnClose.gameObject).onClick = this.OnClose;
        UIEventListener.Get(btnGoOnUse.gameObject).onClick = this.OnClickUseContinuousUse;
        // Each listener added here is removed in Dispose with the same event name and handler.
        Messenger.AddListener(GoldenTouchEvent.GOLDENTOUCH_MAIN.ToString(), GC_GOLDENTOUCH_MAIN);
        Messenger.AddListener(GoldenTouchEvent.GOLDENTOUCH_USE.ToString(), GC_GOLDENTOUCH_USE);
        Messenger.AddListener<short>(GoldenTouchEvent.GOLDENTOUCH_ERRORCODE.ToString(), onErrorCode);
    }

    protected override void Dispose()
    {
        base.Dispose();
        RemoveChildren();
        Messenger.RemoveListener(GoldenTouchEvent.GOLDENTOUCH_MAIN.ToString(), GC_GOLDENTOUCH_MAIN);
        Messenger.RemoveListener(GoldenTouchEvent.GOLDENTOUCH_USE.ToString(), GC_GOLDENTOUCH_USE);
        Messenger.RemoveListener<short>(GoldenTouchEvent.GOLDENTOUCH_ERRORCODE.ToString(), onErrorCode);
    }

    protected override void OnEnable()
    {
        base.OnEnable();

        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        
        // The buttons are re-enabled and the results area hidden on every open, because a previous
        // session may have been disabled mid-request. The data request's reply comes back through
        // GC_GOLDENTOUCH_MAIN.
        ActiveBtn();
        HideDown();
        GoldenTouchModel.Instance.CG_GOLDENTOUCH_MAIN();
    }

    protected override void OnDisable()
    {
        base.OnDisable();

        // Stopping coroutines here cuts off an unfinished UpdateChildren before its ActiveBtn and
        // AddEffect steps run. The next OnEnable restores the buttons.
        GlobalData.GoldenTouchMng.Clear();
        StopAllCoroutines();
    }

    private void onErrorCode(short errorCode)
    {
        // Code 11 opens a two-button dialog whose confirm action opens the shop, or shows a
        // tooltip if recharge is not open. Every other code shows its ErrorInfo text.
        if (errorCode == 11)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("file_cs_GoldenTouchModule_0"), delegate
            {
                if (!GameCommonValue.OpenRecharge)
                {
                    ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
                    return;
                }
                AudioManager.Play(AudioEnum.Audio_First_Window);
                WindowStack.Instance.OpenWindow(WindowResId.ShopPanel, null, false);

            }, LS.Str("queren_15"));// 确定
        }
        else
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(errorCode));
        }

        // Both error paths end here, so the buttons always return and the player can try again.
        ActiveBtn();
    }

    private void OnClose(GameObject go)
    {
        // If rows are still being added, the gold effect and the top-bar gold broadcast that
        // UpdateChildren runs at its end are done here instead.
        if (!isUpdateChildrenFinish)
        {
            AddEffect();
            isUpdateChildrenFinish = true;
        }

        RemoveChildren();
        this.Close();
    }

    /// <summary>
    /// 服务器下发接口
    /// </summary>
    private void GC_GOLDENTOUCH_MAIN()
    {
        // UpdateUp runs at once on the coroutine's first step, and the yield only ends the
        // coroutine one frame later.
        StartCoroutine(SetGoldenTouchData());
    }


    IEnumerator SetGoldenTouchData()
    {
        UpdateUp();
        yield return null;
    }

    /// <summary>
    /// 服务器下发接口
    /// </summary>
    private void GC_GOLDENTOUCH_USE()
    {
        // The rows come from GlobalData.GoldenTouchMng.Touches, which the manager holds at the
        // time of this event.
        ShowDown();
        StartCoroutine(UpdateChildren());
    }


    /// <summary>
    /// 连续点击十次
    /// </summary>
    private void OnClickUseContinuousUse(GameObject go)
    {
        GoldenTouchManager mng = GlobalData.GoldenTouchMng;
        // A continuous use needs at least 10 remaining uses. For example, with 9 remaining the VIP
        // purchase tip is shown and no request is sent.
        if (mng.RemainingCount < continuousUseTimes)
        {
            VipBuyTips.ShowVipBuyTips(VipBuyType.Gold);
            return;
        }

        // The buttons lock until the reply or error arrives. The flag marks gold as growing
        // stepwise, and AddEffect clears it. The request argument is 2 here and 1 for a single
        // use.
        InactiveBtn();
        GlobalData.PlayerVo.isGoldGrowthByStep = true;
        GoldenTouchModel.Instance.CG_GOLDENTOUCH_USE(2);
    }

    private void OnClickUse(GameObject go)
    {
        GoldenTouchManager mng = GlobalData.GoldenTouchMng;
        // A single use needs at least one remaining use.
        if (mng.RemainingCount <= 0)
        {
            VipBuyTips.ShowVipBuyTips(VipBuyType.Gold);
            return;
        }

        InactiveBtn();
        GlobalData.PlayerVo.isGoldGrowthByStep = true;
        GoldenTouchModel.Instance.CG_GOLDENTOUCH_USE(1);
    }

    /// <summary>
    /// 更新使用次数，目标钻石金币
    /// </summary>
    private void UpdateUp()
    {
        GoldenTouchManager mng = GlobalData.GoldenTouchMng;
        // Appends "remaining/total)" to the localized prefix. For example, 3 left of 10 gives the
        // prefix followed by "3/10)".
        labelUsage.text = LS.Str("file_cs_GoldenTouchModule_1") + mng.RemainingCount + "/" + mng.TotalCount + ")";
        labelTargetDiamond.text = mng.CurTargetDiamond.ToString();
        labelTargetGold.text = mng.CurTargetGold.ToString();

        // This gate uses TotalCount, not RemainingCount. With TotalCount 8 the continuous button
        // is darkened and has no collider even when the panel is idle; with 10 or more it is
        // enabled, and OnClickUseContinuousUse checks the remaining count separately.
        if (!busy) // 可以使用进入十连击的按钮
        {
            // 如果没有使用！则显示 可以使用的按钮
            if (mng.TotalCount >= GoldenTouchPanel.continuousUseTimes)
            {
                btnGoOnUse.color = Color.white;
                btnGoOnUse.GetComponent<BoxCollider>().enabled = true;
            }
            else
            {
                btnGoOnUse.color = Color.black;
                btnGoOnUse.GetComponent<BoxCollider>().enabled = false;
            }
        }
    }

    /// <summary>
    /// A button counts as enabled when it is white and its BoxCollider is on; InactiveBtn sets both
    /// buttons black with colliders off.
    /// </summary>
    private void ActiveBtn()
    {
        busy = false;
        btnGoOnUse.color = Color.white;
        btnGoOnUse.GetComponent<BoxCollider>().enabled = true;
        btnUse.color = Color.white;
        btnUse.GetComponent<BoxCollider>().enabled = true;
    }

    private void InactiveBtn()
    {
        busy = true;
        btnGoOnUse.color = Color.black;
        btnGoOnUse.GetComponent<BoxCollider>().enabled = false;
        btnUse.color = Color.black;
        btnUse.GetComponent<BoxCollider>().enabled = false;
    }

    private void ShowDown()
    {
        trDown.gameObject.SetActive(true);
    }

    private void HideDown()
    {
        trDown.gameObject.SetActive(false);
    }

    IEnumerator UpdateChildren()
    {
        isUpdateChildrenFinish = false;

        GoldenTouchManager mng = GlobalData.GoldenTouchMng;

        // If Touches is empty, the loop is skipped and the finishing steps run at once.
        List<GoldenTouchVO> childrenToAdd = mng.Touches;

        for (int i = 0; i < childrenToAdd.Count; i++)
        {
            GoldenTouchVO vo = childrenToAdd[i];
            GameObject itemPrefabObj = ResourceLoader.Instantiate("UI/GoldenTouch/GoldenItem", mGrid.gameObject) as GameObject;
            GoldenTouchEntity entity = ScriptManager.Instance.WrapperScriptBehaviour<GoldenTouchEntity>(itemPrefabObj, "");
            entity.Initialize();
            entity.SetGoldenTouch(vo);
            // Each new row asks the grid to lay out again, and the wait spaces the rows out. For
            // example, 10 results take about 4 seconds before the buttons return.
            mGrid.repositionNow = true;
            yield return new WaitForSeconds(0.4f);
        }

        // The results are cleared only after every row has been shown. The buttons stay locked
        // until this point, so no new request can overlap the animation.
        mng.Clear();

        ActiveBtn();
        UpdateUp();

        //添加金币飞往背包的效果
        AddEffect();

        isUpdateChildrenFinish = true;
    }

    /// <summary>
    /// 添加金币飞往背包的效果
    /// </summary>
    private void AddEffect()
    {
        // Only a big-map or homestead scene gets the gold fly effect. The gold broadcast below
        // runs in any scene.
        BigMapInstance bigMapInstan = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        HomesteadInstance homesteadInstan = ApplicationGlobal.gameController.GetSceneInstance() as HomesteadInstance;
        if (bigMapInstan != null)
        {
            bigMapInstan.sceneEffectPanel.sceneEffectResObtain.AddEffectMove(ObtainType.otGold, 0.3f);
        }
        else if (homesteadInstan != null)
        {
            homesteadInstan.sceneEffectPanel.sceneEffectResObtain.AddEffectMove(ObtainType.otGold, 0.3f);
        }

        //更新顶部金币数量
        Messenger.Broadcast<int>(PlayerEvent.GOLD_UPDATE.ToString(), GlobalData.PlayerVo.gold);
        // Set true when a use request is sent, and cleared once the top-bar gold has been
        // broadcast.
        GlobalData.PlayerVo.isGoldGrowthByStep = false;
    }

    private void RemoveChildren()
    {
        // DestroyImmediate removes children at once and shifts the indices, so the loop runs from
        // the last child back to keep each remaining index valid.
        for (int i = mGrid.transform.childCount - 1; i >= 0; i--)
        {
            DestroyImmediate(mGrid.transform.GetChild(i).gameObject);
        }
    }

}
