/*
 * Shows the voyage map: a castle for each configured location, a guide character with help text, a
 * button for buying extra attempts and a remaining-count tip. Initialize finds the widgets, wires
 * the clicks, starts rendering the character model and subscribes to three Messenger events;
 * Dispose unsubscribes them and removes the model. Show sends the channel request and may show a
 * one-time random tip. The map-update event builds the castles on first use, refreshes them from
 * city data, starts movement on the current point and scrolls the map to a chosen city.
 * ShowUIBeforeBattle and EnterSpecialPoint open the city panel for a city id.
 */
using System;
using System.Collections.Generic;
using Civil.Data.BigSail;
using UnityEngine;

public class BigSailPanel : JallavanDialogBase
{
    private const string path = "UI/BigSail/";

    private GameObject cityParent;
    private GameObject castlePref;
    private GameObject backBtn;
    private GameObject characterCollider;
    private GameObject helpTip;
    private GameObject helpTipCollider;
    private GameObject oneTipShow;
    private GameObject rightBottom;
    private GameObject countTip;
    private GameObject addBtn;

    private GameObject bigMap;

    private GameObject prefab;

    private GameObject exitObj;

    private UILabel countTipLabel;
    private UILabel helpTipLbl;
    private UILabel oneTipLbl;

    private ReplaceWindowModel personModel;
    /// <summary>
    /// Castle components keyed like the data manager's castleLocs. InitCastles fills it once,
    /// RefreshCastles looks castles up by city-data key and UpDownMove compares keys with the move
    /// index.
    /// </summary>
    private Dictionary<int, BigSailCastle> castles = new Dictionary<int, BigSailCastle>();

    //进入特定点相关
    private int enterSpecailPointLoc = 0;
    /// <summary>
    /// Set by EnterSpecialPoint. While true, UpdateMapCity scrolls to enterSpecailPointLoc unless a
    /// return from a fight takes precedence.
    /// </summary>
    private bool enterSpecialPoint = false;

    /// <summary>
    /// Guards HelpTipLabelInit so the help text is built on the first character click only.
    /// </summary>
    private bool helpTipInit = false;

    protected override void Initialize()
    {
        base.Initialize();

        bigMap = (GameObject)Find("bigMap");
        // JumpToPoint calls Restrict on this drag-restrict component after it moves the map.
        NGUITools.AddMissingComponent<BigSailDragRestrict>(bigMap);

        cityParent = (GameObject)Find("cityParent");
        castlePref = (GameObject)Find("castlePref");

        backBtn = (GameObject)Find("backBtn");

        characterCollider = (GameObject)Find("characterCollider");
        helpTip = (GameObject)Find("helpTip");
        helpTipCollider = (GameObject)Find("helpTipCollider");
        oneTipShow = (GameObject)Find("oneTipShow");
        rightBottom = (GameObject)Find("rightBottom");
        countTip = (GameObject)Find("countTip");
        countTipLabel = (UILabel)Find("countTipLabel");
        helpTipLbl = (UILabel)Find("helpTipLbl");
        oneTipLbl = (UILabel)Find("oneTipLbl");
        addBtn = (GameObject)Find("addBtn");

        // Every tip overlay starts hidden. Character clicks, the count event and the first-show
        // tip turn them on.
        helpTip.SetActive(false);
        helpTipCollider.SetActive(false);
        countTip.SetActive(false);
        oneTipShow.SetActive(false);

        exitObj = (GameObject)Find("exitObj");
        CreateEffectExit();

        UIEventListener.Get(backBtn).onClick = OnBackClick;
        UIEventListener.Get(helpTipCollider).onClick = OnHelpTipClick;
        UIEventListener.Get(characterCollider).onClick = OnCharacterClick;
        UIEventListener.Get(addBtn).onClick = AddClick;
        UIEventListener.Get(exitObj).onClick = OnBackClick;

        UITexture characterTexture = characterCollider.GetComponent<UITexture>();
        // Renders the character model into the character collider's texture at 512x512. Dispose
        // removes the model again.
        personModel = WindowModelManager.GetInstance().AddModel<ReplaceWindowModel>(characterTexture, 512, 512, 2);
        personModel.SetReplaceModelPath("Models/General/800003");
        WindowModelManager.GetInstance().StartRenderer(personModel);

        // Each listener added here has a matching RemoveListener in Dispose, so the two lists must
        // change together.
        Messenger.AddListener("BigSailEvent_NetUpdateInfo", UpdateMapCity);
        Messenger.AddListener("BigSailEvent_UpdateCount", UpdateCountInfo);
        Messenger.AddListener(BigSailEvent.SweepResult, OnSweepResult);
    }

    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener("BigSailEvent_NetUpdateInfo", UpdateMapCity);
        Messenger.RemoveListener("BigSailEvent_UpdateCount", UpdateCountInfo);
        Messenger.RemoveListener(BigSailEvent.SweepResult, OnSweepResult);
        WindowModelManager.GetInstance().RemoveModel(personModel);
    }

    protected override void Show()
    {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_First_Window);

        // Only sends the request. In this panel the map is refreshed only by the NetUpdateInfo
        // listener.
        BigSailModel.Instance.CG_CHANNEL();
        ShowOneTip();
    }

    public void EnterSpecialPoint(int id)
    {
        enterSpecialPoint = true;
        enterSpecailPointLoc = id;
        // The coroutine opens the city panel one frame later rather than directly.
        StartCoroutine(DelayShowPanel());
    }

    System.Collections.IEnumerator DelayShowPanel()
    {
        yield return null;
        BigSailCityPanel.ShowPanel(this, enterSpecailPointLoc);
    }

    private void CreateEffectExit()
    {
        ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_diturukou", exitObj);
    }

    /// <summary>
    /// There are three outcomes. If no purchases are allowed at this VIP level, a tooltip names the
    /// level one above LessVipLevel(). If the purchase count has already reached the allowance, the
    /// VIP purchase tips open. Otherwise a confirmation shows the price of the next purchase.
    /// </summary>
    private void AddClick(GameObject obj)
    {
        int currVipLevel = GlobalData.VipMng.CurrentVipLevel;
        int totalBuyCount = GlobalData.BigSailDataManager.BuyTime(currVipLevel);
        if (totalBuyCount == 0)
        {
            int leastVip = GlobalData.BigSailDataManager.LessVipLevel() + 1;
            ApplicationGlobal.tooltip.TooltipErrorMessage(string.Format(LS.Str("bigsail_vipdjd"), leastVip));
            return;
        }

        int realBuyCount = GlobalData.BigSailVO.curBuyCount;
        if (realBuyCount >= totalBuyCount)
        {
            VipBuyTips.ShowVipBuyTips(VipBuyType.BigSail);

            return;
        }

        // The price is looked up for the next purchase number. For example, with 2 already bought,
        // the row for purchase 3 is used.
        realBuyCount += 1;
        Channel_buy_times_priceData buyData = GlobalData.BigSailDataManager.GetBuyData(realBuyCount);
        int price = buyData.price;
        ApplicationGlobal.alert.Alert.ShowTwoButtonWin(string.Format(LS.Str("bigsail_shifougoumai"), price),
            delegate
            {
                // Diamonds are checked when the confirm button is pressed, not when the dialog
                // opens. If the player is short, a second dialog opens the shop when recharge is
                // enabled and shows a tooltip otherwise.
                if (GlobalData.PlayerVo.diamond < price)
                {
                    AudioManager.Play(AudioEnum.Audio_Tips_Window);
                    ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("common_zuanshibugou"),
                        () =>
                        {
                            if (!GameCommonValue.OpenRecharge)
                            {
                                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
                            }
                            else
                            {
                                WindowStack.Instance.OpenWindow(WindowResId.ShopPanel, null, false);
                            }
                        },
                        LS.Str("queren_15"));
                }
                else
                {
                    // Only sends the purchase request; this panel changes no local count itself.
                    BigSailModel.Instance.CG_CHANNEL_BUY();
                }
            },
            LS.Str("queren_03"));
    }

    /// <summary>
    /// A missing city record and a city with state 0 both give the same tooltip and open no panel.
    /// </summary>
    public void ShowUIBeforeBattle(int id)
    {
        BigSailCityVO cityVO = GlobalData.BigSailVO.CityInfo(id);
        if (cityVO == null)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("bigsail_qzsqygq"));
            return;
        }

        int state = cityVO.state;
        if (state == 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("bigsail_qzsqygq"));
            return;
        }

        BigSailCityPanel.ShowPanel(this, id);
    }

    /// <summary>
    /// 展示一个随机文字,第一次进入时会展示.
    /// </summary>
    private void ShowOneTip()
    {
        RealShowOneTip();
    }

    private void RealShowOneTip()
    {
        // firstShowTip is cleared after showing, so the tip appears once until something sets the
        // flag true again.
        if (GlobalData.BigSailVO.firstShowTip)
        {
            oneTipShow.SetActive(true);

            string[] testString = new string[5];

            int vipLevel = GlobalData.VipMng.CurrentVipLevel;
            int vipTimes = GlobalData.BigSailDataManager.BuyTime(vipLevel);
            string lastString = string.Format(LS.Str("bigsail_tip5"), vipLevel, vipTimes);
            testString[0] = LS.Str("bigsail_tip1");
            testString[1] = LS.Str("bigsail_tip2");
            testString[2] = LS.Str("bigsail_tip3");
            testString[3] = LS.Str("bigsail_tip4");
            testString[4] = lastString;
            //随机数截取0-4
            int randIndex = UnityEngine.Random.Range(0, 20) % 5;
            oneTipLbl.text = testString[randIndex];

            // Invoke finds OneTipDisppear by name after two seconds, so renaming that method stops
            // the tip from hiding.
            Invoke("OneTipDisppear", 2);
            //设置第一次弹出文本已经被展示过了
            GlobalData.BigSailVO.firstShowTip = false;
        }
    }

    void OneTipDisppear()
    {
        oneTipShow.SetActive(false);
    }

    /// <summary>
    /// The text is built on the first call only, so item five keeps the VIP level and purchase
    /// allowance from the first character click.
    /// </summary>
    void HelpTipLabelInit()
    {
        if (!helpTipInit)
        {

            int vipLevel = GlobalData.VipMng.CurrentVipLevel;
            int vipTimes = GlobalData.BigSailDataManager.BuyTime(vipLevel);
            string lastString = string.Format(LS.Str("bigsail_tip5"), vipLevel, vipTimes);
            helpTipLbl.text = "1." + LS.Str("bigsail_tip1") + "\n" +
            "2." + LS.Str("bigsail_tip2") + "\n" +
            "3." + LS.Str("bigsail_tip3") + "\n" +
            "4." + LS.Str("bigsail_tip4") + "\n" +
            "5." + lastString;

            helpTipInit = true;
        }
    }

    void UpdateCountInfo()
    {
        // Does nothing until count info has arrived. For example, leftCount 3 and maxCount 5
        // append "3/5" to the localized prefix.
        if (GlobalData.BigSailVO.GotCountInfo)
        {
            countTip.SetActive(true);
            countTipLabel.text = LS.Str("bigsail_bottomtip") + GlobalData.BigSailVO.leftCount + "/" + GlobalData.BigSailVO.maxCount;
        }
    }

    void OnHelpTipClick(GameObject obj)
    {
        helpTip.SetActive(false);
        helpTipCollider.SetActive(false);
    }

    void OnBackClick(GameObject obj)
    {
        // Clears enterFight so a later map refresh does not scroll back to the last fought city.
        GlobalData.BigSailVO.enterFight = false;
        Close();
    }

    void OnCharacterClick(GameObject obj)
    {
        helpTip.SetActive(true);
        helpTipCollider.SetActive(true);
        HelpTipLabelInit();
    }

    /// <summary>
    /// 一次性加载所有的点
    /// </summary>
    private void InitCastles()
    {
        // Runs only while the dictionary is empty, so castles are created once per panel instance.
        // Each castle stays hidden until RefreshCastles shows it with city data.
        if (castles.Count == 0)
        {
            foreach (KeyValuePair<int, Vector3> info in GlobalData.BigSailDataManager.castleLocs)
            {
                GameObject item = NGUITools.AddChild(cityParent, castlePref);
                item.SetActive(true);
                BigSailCastle castle = item.GetComponent<BigSailCastle>();
                UIDragObject uIDragObject = item.GetComponent<UIDragObject>();
                uIDragObject.enabled = true;
                uIDragObject.dragEffect = UIDragObject.DragEffect.Momentum;
                uIDragObject.momentumAmount = 35;
                uIDragObject.restrictWithinPanel = true;

                castle.SetLoc(info.Value);
                castle.SetBigSailModule(this);
                castle.Hide();
                castles.Add(info.Key, castle);
            }
        }
    }

    /// <summary>
    /// 刷新每一个点的状态
    /// </summary>
    private void RefreshCastles()
    {
        InitCastles();
        Dictionary<int, BigSailCityVO> data = GlobalData.BigSailVO.GetLocCityDic();
        foreach (KeyValuePair<int, BigSailCityVO> info in data)
        {
            // City keys with no matching castle are logged and skipped instead of throwing.
            if (castles.ContainsKey(info.Key))
            {
                castles[info.Key].Show(info.Value);
            }
            else
            {
                Debug.LogError("not exit, " + info.Key);
            }
        }
    }

    /// <summary>
    /// 移动到某个地点
    /// </summary>
    /// <param name="moveIndex"></param>
    void UpDownMove(int moveIndex)
    {
        // Only the castle at moveIndex moves. Keys more than two past it are hidden: moveIndex 4
        // keeps 5 and 6 and hides 7 onward, and keys at or below the index are not hidden here.
        foreach (KeyValuePair<int, BigSailCastle> info in castles)
        {
            if (info.Key == moveIndex)
            {
                info.Value.StartMove();
            }
            else
            {
                info.Value.StopMove();
            }
            //自动隐藏地点
            if (info.Key > moveIndex + 2)
            {
                info.Value.Hide();
            }
        }
    }

    /// <summary>
    /// Walks the city data in enumeration order and returns the key just before the first city with
    /// state 0; a first locked key of 5 gives 4. If no city is locked, it returns the last key when
    /// that city's score is below MaxConquer, and -1 otherwise. Empty data also gives -1.
    /// </summary>
    int GetMovePointIndex()
    {
        int lastIndex = -1;//上一个地点
        Dictionary<int, BigSailCityVO> cityInfo = GlobalData.BigSailVO.GetLocCityDic();
        foreach (KeyValuePair<int, BigSailCityVO> info in cityInfo)
        {
            //第一个未解锁的stage
            if (info.Value.state == 0)
            {
                return info.Key - 1;
            }
            lastIndex = info.Key;
        }

        if (cityInfo.ContainsKey(lastIndex)
            && cityInfo[lastIndex].score < GlobalData.BigSailVO.MaxConquer)
        {
            return lastIndex;
        }
        return -1;
    }

    /// <summary>
    /// Like GetMovePointIndex, but returns the first locked key itself. When every city is unlocked
    /// it returns the last key, and for empty data it returns -1.
    /// </summary>
    int GetJointIndex()
    {
        int lastIndex = -1;//上一个地点
        Dictionary<int, BigSailCityVO> cityInfo = GlobalData.BigSailVO.GetLocCityDic();
        foreach (KeyValuePair<int, BigSailCityVO> info in cityInfo)
        {
            //第一个未解锁的stage
            if (info.Value.state == 0)
            {
                return info.Key;
            }
            lastIndex = info.Key;
        }

        return lastIndex;
    }

    /// <summary>
    /// 刷新整个地图, 并且自动滚动到中间一个.
    /// </summary>
    void UpdateMapCityWithAutoMove()
    {
        RefreshCastles();
        int index = GetMovePointIndex();
        // -1 means there is no point to move to, so no castle's movement changes.
        if (index != -1)
        {
            UpDownMove(index);
        }
    }

    /// <summary>
    /// A sweep's runs are in: the sweep window shows them (type 2, the voyage's).
    /// </summary>
    void OnSweepResult()
    {
        SweepResultPanel panel = (SweepResultPanel)WindowStack.Instance.OpenWindow(WindowResId.SweepResultPanel, this, false);
        panel.Show(2);
    }

    /// <summary>
    /// Scroll target priority: first the last fought city when returning from a fight, then the
    /// point set by EnterSpecialPoint, then the location of the city GetJointIndex picks.
    /// </summary>
    void UpdateMapCity()
    {
        UpdateMapCityWithAutoMove();
        if (GlobalData.BigSailVO.enterFight && GlobalData.BigSailVO.lastFightId > 0)
        {
            Vector3 loc = GlobalData.BigSailDataManager.GetMapLocByCityId(GlobalData.BigSailVO.lastFightId);
            JumpToPoint(loc);
            return;
        }
        if (enterSpecialPoint)
        {
            Vector3 loc = GlobalData.BigSailDataManager.GetMapLocByCityId(enterSpecailPointLoc);
            JumpToPoint(loc);
            return;
        }

        Dictionary<int, BigSailCityVO> cityInfo = GlobalData.BigSailVO.GetLocCityDic();
        int index = GetJointIndex();
        // GetJointIndex returns -1 for empty data, which fails this check and leaves the map where
        // it is.
        if (cityInfo.ContainsKey(index))
        {
            Vector3 loc = GlobalData.BigSailDataManager.GetMapLoc(cityInfo[index].locId);
            JumpToPoint(loc);
        }
    }

    /// <summary>
    /// Only x changes. A point at x 300 puts the map at x -300 with y and z kept, and Restrict then
    /// applies the drag limits.
    /// </summary>
    void JumpToPoint(Vector3 loc)
    {
        Vector3 newLoc = bigMap.transform.localPosition;
        newLoc.x = loc.x * -1;
        bigMap.transform.localPosition = newLoc;
        bigMap.GetComponent<BigSailDragRestrict>().Restrict();
    }
}
