/*
 * Builds and drives the main-screen button bar: Initialize localizes labels, looks up each button
 * by child name, binds click handlers and subscribes to Messenger events, and Dispose removes
 * those same subscriptions. Most clicks go to LoadModule, which picks a window by comparing the
 * clicked object's name with each cached button's name. Server and game events show, hide or move
 * buttons, and attach highlight effects through one-frame-delayed coroutines that create each
 * effect once and keep it in a field. Later handlers read the fields Initialize fills, so
 * Initialize must run before any event or click arrives. The effect fields, IsShowButtons and the
 * capped chat list are the state shared between handlers.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Every button field is set only in Initialize through Find and then used without null checks, so
/// each named child must exist in the window prefab.
/// </summary>
public class MainUIButton : WindowControl
{
    /// <summary>
    /// LoadModule tells these buttons apart only by GameObject name, so two buttons sharing a name
    /// would both reach the first matching branch.
    /// </summary>
    private GameObject CurrentMissionButton;
    private GameObject CurrentGrowButton;
    private GameObject RoleInfoButton;
    private GameObject CardButton;
    private GameObject GeneralButton;
    private GameObject PKButton;
    private GameObject RankingButton;
    private GameObject FriendButton;
    private GameObject ChatButton;
    private GameObject ShopButton;
    private GameObject BagButton;
    private GameObject ActivityButton;
    private GameObject EmailButton;
    private GameObject MysteryButton;
    private GameObject GrowMissionButton;
    private GameObject DailyMissionButton;
    private GameObject GoldenTouchButton;
    private GameObject GangButton;
    private GameObject HouseButton;
    private GameObject StoneMatrixButton;
    private GameObject FuBenCollectButton;
    private GameObject FacebookButton;
    private GameObject FirstRechargeButton;
    private GameObject MonthCardButton;
    private GameObject OnLineRewardButton;
    private GameObject ContestButton;

    private GameObject currentRolePos;
    private GameObject playerVipBtn;
    private GameObject chatContainer;
    private GameObject ToggleButton;
    private GameObject bottomContainer;
    private GameObject ToggleSprite;

    /// <summary>
    /// Each effect field stays null until its coroutine instantiates the prefab under the owning
    /// button. Some handlers later hide the effect with SetActive(false) and others destroy it;
    /// after a destroy, Unity's == null check is true again, so the next coroutine run creates a
    /// new instance.
    /// </summary>
    private GameObject effectGo;//PK
    private GameObject effectGangObj;//公会

    private GameObject firstRechargeEffectObj;//首充特效
    private GameObject FacebookEffectObj;
    private GameObject monthCardEffectObj;

    private GameObject CurrentMissionEffectObj;//当前任务特效

    private GameObject onLineRewardEffectObj;//在线奖励的特效

    /// <summary>
    /// contestObj is parented to ToggleButton and turned together with ToggleSprite, so it has to
    /// follow the same rotation as the toggle state.
    /// </summary>
    private GameObject contestObj;//武林动画
    private GameObject contestEffectObj;//武林动画系统

    /// <summary>
    /// Shows either the "ready" text or a formatted countdown, depending on the value
    /// UpdataOnLineRwardState receives.
    /// </summary>
    private UILabel lblOnLineLastTime;

    public RedManager redManager;//红点管理

    public RechargeGiftSmallPanel rechargeGiftItem;


    /// <summary>
    /// Changed only in the tween onComplete callbacks, so during the 0.5 s slide a second click
    /// still sees the old value and starts the same direction again.
    /// </summary>
    private bool IsShowButtons = false;

    /// <summary>
    /// Returns the live list rather than a copy; it holds at most chatContentListLength messages,
    /// oldest first.
    /// </summary>
    public System.Collections.Generic.List<string> ChatContentList
    {
        get { return chatContentList; }
    }
    UITextList textList;
    System.Collections.Generic.List<string> chatContentList; //系統公告
    /// <summary>
    /// Cap for chatContentList; OnShowMsg drops the oldest entry once this count is reached.
    /// </summary>
    int chatContentListLength = 5;

    /// <summary>
    /// The order matters here: Find lookups come before the UIEventListener bindings, and
    /// chatContentList is created before the chat listener is registered, so a broadcast message
    /// always finds the list in place.
    /// </summary>
    public override void Initialize()
    {
        (Find("ButtonCurrentMissionLbl1") as UILabel).text = LS.StrWithCharp("file_cs_mainrenwu");

        (Find("ButtonActivityLbl") as UILabel).text = LS.StrWithCharp("file_cs_mainhuodong");
        (Find("ButtonDailyMissionLbl") as UILabel).text = LS.StrWithCharp("file_cs_mainshengji");
        (Find("ButtonShopLbl") as UILabel).text = LS.StrWithCharp("file_cs_mainchongzhi");
        (Find("ButtonCardMysteryLabel") as UILabel).text = LS.StrWithCharp("file_cs_mainchouka");
        (Find("ButtonPKLabel") as UILabel).text = LS.StrWithCharp("file_cs_mainpaiweisai");
        (Find("ButtonFriendLabel") as UILabel).text = LS.StrWithCharp("file_cs_mainhaoyou");
        (Find("ButtonEmailLabel") as UILabel).text = LS.StrWithCharp("file_cs_mainyoujian");
        (Find("ButtonRankListLabel") as UILabel).text = LS.StrWithCharp("file_cs_mainpaihang");
        (Find("ButtonHomesteadLabel") as UILabel).text = LS.StrWithCharp("file_cs_mainjiayuan");
        (Find("ButtonBagLabel") as UILabel).text = LS.StrWithCharp("file_cs_mainbeibao");
        (Find("ButtonStoneMatrixLabel") as UILabel).text = LS.StrWithCharp("file_cs_mainzhenfa");
        (Find("ButtonGrowMissionLabel") as UILabel).text = LS.StrWithCharp("file_cs_mainchengjiu");
        (Find("ButtonGeneralLabel") as UILabel).text = LS.StrWithCharp("file_cs_mainjiangjun");
        (Find("ButtonGangLabel") as UILabel).text = LS.StrWithCharp("file_cs_maingonghui");
        (Find("ButtonCardLabel") as UILabel).text = LS.StrWithCharp("file_cs_mainbingying");

        (Find("ButtonCurrentMissionLabel1") as UILabel).text = LS.Str("dialogue_main");
        (Find("lblFirstRecharge") as UILabel).text = LS.Str("ex_open_icon1_1");
        (Find("lblRelicFuBen") as UILabel).text = LS.Str("yiji_taitou");
        (Find("lblMonthCard") as UILabel).text = LS.Str("recharge_month_card_04");
        (Find("lbl_onLineRewardInfo") as UILabel).text = LS.Str("zaixianjiangli_02");
        (Find("Label_Contest") as UILabel).text = LS.Str("biwu_dating_04");

        // Countdown or ready text for the online reward button, written by UpdataOnLineRwardState
        // and SetLastOnLineRwardTime.
        lblOnLineLastTime = Find("lbl_OnLineLastTime") as UILabel;

        // The results are cast with 'as', so a missing child gives null here, and the bindings
        // below dereference every one of them.
        CurrentMissionButton = Find("CurrentMissionButton") as GameObject;
        CurrentGrowButton = Find("CurrentGrowButton") as GameObject;
        RoleInfoButton = Find("RoleInfoButton") as GameObject;
        ActivityButton = Find("ActivityButton") as GameObject;
        DailyMissionButton = Find("DailyMissionButton") as GameObject;

        FacebookButton = Find("ButtonFacebook") as GameObject;
        ShopButton = Find("ShopButton") as GameObject;
        GoldenTouchButton = Find("GoldenTouchButton") as GameObject;
        MysteryButton = Find("MysteryButton") as GameObject;
        PKButton = Find("PKButton") as GameObject;
        ContestButton = Find("ButtonContest") as GameObject;

        bottomContainer = Find("bottomContainer") as GameObject;

        FriendButton = Find("FriendButton") as GameObject;
        EmailButton = Find("EmailButton") as GameObject;
        RankingButton = Find("RankingButton") as GameObject;
        HouseButton = Find("HouseButton") as GameObject;
        BagButton = Find("BagButton") as GameObject;
        StoneMatrixButton = Find("StoneMatrixButton") as GameObject;
        GrowMissionButton = Find("GrowMissionButton") as GameObject;
        GeneralButton = Find("GeneralButton") as GameObject;
        GangButton = Find("GangButton") as GameObject;
        CardButton = Find("CardButton") as GameObject;
        ToggleButton = Find("ToggleButton") as GameObject;
        ToggleSprite = Find("ToggleSprite") as GameObject;
        ChatButton = Find("ChatButton") as GameObject;

        playerVipBtn = Find("playerVipBtn") as GameObject;
        chatContainer = Find("chatContainer") as GameObject;
        textList = Find("chatContainerList") as UITextList;
        FuBenCollectButton = Find("ButtonRelicFuBen") as GameObject;
        FirstRechargeButton = Find("ButtonFirstRecharge") as GameObject;
        MonthCardButton = Find("ButtonMonthCard") as GameObject;
        OnLineRewardButton = Find("btn_onLineReward") as GameObject;
        currentRolePos = Find("roleCurrentPos") as GameObject;
        // Most buttons share LoadModule, which branches on obj.name. General, House, Toggle,
        // Facebook, MonthCard, OnLineReward, the role-position button and the mission button have
        // their own handlers, and chatContainer reaches the same branch as ChatButton.
        UIEventListener.Get(currentRolePos).onClick = MoveRoleCurrentPos;
        UIEventListener.Get(CurrentMissionButton).onClick = GotoMissionSource;
        UIEventListener.Get(CurrentGrowButton).onClick = LoadModule;
        UIEventListener.Get(RoleInfoButton).onClick = LoadModule;
        UIEventListener.Get(CardButton).onClick = LoadModule;
        UIEventListener.Get(GeneralButton).onClick = LoadStrategosModule;
        UIEventListener.Get(PKButton).onClick = LoadModule;
        UIEventListener.Get(RankingButton).onClick = LoadModule;
        UIEventListener.Get(ChatButton).onClick = LoadModule;
        UIEventListener.Get(FriendButton).onClick = LoadModule;
        UIEventListener.Get(ShopButton).onClick = LoadModule;
        UIEventListener.Get(BagButton).onClick = LoadModule;
        UIEventListener.Get(ActivityButton).onClick = LoadModule;
        UIEventListener.Get(EmailButton).onClick = LoadModule;
        UIEventListener.Get(MysteryButton).onClick = LoadModule;
        UIEventListener.Get(playerVipBtn).onClick = LoadModule;
        UIEventListener.Get(GrowMissionButton).onClick = LoadModule;
        UIEventListener.Get(DailyMissionButton).onClick = LoadModule;
        UIEventListener.Get(GoldenTouchButton).onClick = LoadModule;
        UIEventListener.Get(HouseButton).onClick = GoToHouse;
        UIEventListener.Get(StoneMatrixButton).onClick = LoadModule;
        UIEventListener.Get(GangButton).onClick = LoadModule;
        UIEventListener.Get(ToggleButton).onClick = ShowOrHideButtons;
        UIEventListener.Get(FuBenCollectButton).onClick = LoadModule;
        UIEventListener.Get(FacebookButton).onClick = OnClickFacebook;
        UIEventListener.Get(FirstRechargeButton).onClick = LoadModule;
        UIEventListener.Get(MonthCardButton).onClick = OnClickMonthCard;
        UIEventListener.Get(OnLineRewardButton).onClick = OnClickOnLineReward;
        UIEventListener.Get(chatContainer).onClick = LoadModule;
        UIEventListener.Get(ContestButton).onClick = LoadModule;
        // The gift panel is wrapped as a script behaviour and initialized at once; the public
        // rechargeGiftItem field exposes it to other objects.
        GameObject rechargeGameObject = Find("RechargeGiftSmallPanel") as GameObject;//首充大礼包
        rechargeGiftItem = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<RechargeGiftSmallPanel>(rechargeGameObject);
        rechargeGiftItem.Initialize();
        // Stores ToggleButton's starting local position in GlobalData.BagVector; it is read before
        // any toggle tween has moved anything.
        GlobalData.BagVector = ToggleButton.transform.localPosition;

        // Attaches the red-tip and badge behaviours to their buttons; each AddComponent call adds
        // a new component every time Initialize runs.
        ApplicationGlobal.scriptManager.WrapperScriptBehaviour(ActivityButton, string.Empty, "module.activity.RedTipsActivity");
        DailyMissionButton.AddComponent<ItemButtonDailyMission>();
        HouseButton.AddComponent<RedTipsFarm>();
        StoneMatrixButton.AddComponent<RedTipsStoneMatrix>();
        BagButton.AddComponent<BagTip>();
        GrowMissionButton.AddComponent<ItemButtonGrowMission>();
        // mainUIButton is set before redManager.Initialize is called, so the back-reference is
        // already there during that call.
        redManager = GameObjectUtility.GetIfNotAdd<RedManager>(this.gameObject);//红点管理
        redManager.mainUIButton = this;
        redManager.Initialize();

        chatContentList = new System.Collections.Generic.List<string>();

        GeneralButton.AddComponent<StrategosTip>();
        CardButton.AddComponent<ItemButtonDailyCard>();
        ToggleButton.AddComponent<RedTipsButtonToggle>();
        MysteryButton.AddComponent<ItemButtonDailyCardBag>();
        GangButton.AddComponent<RedTipsGang>();

        // Starts hidden; only an UpdateBtnState event with state 1 or 2 shows it again.
        FirstRechargeButton.SetActive(false);

        // Each listener added from here on has a matching RemoveListener in Dispose with the same
        // key, type argument and delegate; a new subscription needs both halves, or the handler
        // keeps firing after the panel is gone.
        Messenger.AddListener<string>("chat_new_world_msg", OnShowMsg);
        Messenger.AddListener<bool>(QualifyingEvent.CanBeginBattle.ToString(), OnShowConquestActivity);
        Messenger.AddListener(ShopEvent.RechargeSuccess.ToString(), HideFristRechargeBtn);
        Messenger.AddListener(ShopEvent.BuyMonthCardSuccess.ToString(), SetMonthCardButton);
        Messenger.AddListener(ShopEvent.ReceiveMonthCardAward.ToString(), HideMonthCardEffect);
        //首充
        Messenger.AddListener<byte>(FirstRechargeEvent.UpdateBtnState.ToString(), UpdataFirstRechargeBtn);
        //公会
        Messenger.AddListener<C2062_GC_GET_GANG_WAR_STATE>(GangEvent.GangWarState.ToString(), ShowGangActivity);
        Messenger.AddListener<bool>("ShowMainMission", ShowMainMissionEffect);

        // The protocol listener is keyed by the string form of the number; its handler only
        // refreshes FacebookButton's visibility.
        Messenger.AddListenerProtocol(20010146.ToString(), OnUpdateFunctionState);
        Messenger.AddListener(ContestEvent.ShowHallActiveIcon.ToString(), GetContestEffect);


        Messenger.AddListener<long>(OnLineRewardManage.ONLINERWARD_CHANGEBUTTONSTATE, UpdataOnLineRwardState);
        Messenger.AddListener<long>(OnLineRewardManage.ONLINERWARD_CHANGETIME, SetLastOnLineRwardTime);


        // The FacebookButton effect starts on every Initialize, with no condition checked.
        StartCoroutine(FacebookEffect());

        // When the manager's GetState is false, the -1 path of UpdataOnLineRwardState hides the
        // online reward button from the start.
        if (!OnLineRewardManage.GetInstance().GetState)
        {
            UpdataOnLineRwardState(-1);
        }
    }

    /// <summary>
    /// Removes exactly the listeners added in Initialize; the UIEventListener bindings and the
    /// added components stay attached to their objects.
    /// </summary>
    public override void Dispose()
    {
        Messenger.RemoveListener<string>("chat_new_world_msg", OnShowMsg);
        Messenger.RemoveListener<bool>(QualifyingEvent.CanBeginBattle.ToString(), OnShowConquestActivity);
        Messenger.RemoveListener(ShopEvent.RechargeSuccess.ToString(), HideFristRechargeBtn);
        Messenger.RemoveListener(ShopEvent.BuyMonthCardSuccess.ToString(), SetMonthCardButton);
        Messenger.RemoveListener(ShopEvent.ReceiveMonthCardAward.ToString(), HideMonthCardEffect);
        //首充
        Messenger.RemoveListener<byte>(FirstRechargeEvent.UpdateBtnState.ToString(), UpdataFirstRechargeBtn);
        //公会
        Messenger.RemoveListener<C2062_GC_GET_GANG_WAR_STATE>(GangEvent.GangWarState.ToString(), ShowGangActivity);
        Messenger.RemoveListener<bool>("ShowMainMission", ShowMainMissionEffect);
        Messenger.RemoveListenerProtocol(20010146.ToString(), OnUpdateFunctionState);

        Messenger.RemoveListener<long>(OnLineRewardManage.ONLINERWARD_CHANGEBUTTONSTATE, UpdataOnLineRwardState);
        Messenger.RemoveListener<long>(OnLineRewardManage.ONLINERWARD_CHANGETIME, SetLastOnLineRwardTime);

        Messenger.RemoveListener(ContestEvent.ShowHallActiveIcon.ToString(), GetContestEffect);

    }

    /// <summary>
    /// true creates or re-activates the main-mission effect; false only deactivates it, so the
    /// instance is kept for the next show.
    /// </summary>
    private void ShowMainMissionEffect(bool _show)
    {
        if (_show)
        {
            StartCoroutine(CurrentMissionEffect());
        }
        else
        {
            if (CurrentMissionEffectObj != null)
            {
                CurrentMissionEffectObj.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Each enable passes GlobalData.Chatvo.LastMsg through OnShowMsg, which has no check against
    /// repeats, so the same message is added again on every enable.
    /// </summary>
    protected override void OnEnable()
    {
        base.OnEnable();
        OnShowMsg(GlobalData.Chatvo.LastMsg);
    }

    /// <summary>
    /// Looks up the current city's entry and broadcasts its coordinate_id so the map moves the role
    /// to that point.
    /// </summary>
    private void MoveRoleCurrentPos(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        CitySystemItemVo currentCitySystemItemVo = GlobalData.CitySystemVo.CityDictionary[GlobalData.CitySystemVo.CurrentCity];
        Messenger.Broadcast<int>("move_to_coordinate_by_id", currentCitySystemItemVo.BaseData.coordinate_id);
    }

    //首充宝箱
    private void UpdataFirstRechargeBtn(byte fristRechargeState)
    {
        // Buttons are laid out by position: with recharge off both are hidden and FacebookButton
        // sits at x 46; state 3 keeps only the month card with x 130; states 1 and 2 show both
        // with x 212. Any other state value changes nothing.
        if (!GameCommonValue.OpenRecharge)
        {
            FirstRechargeButton.SetActive(false);
            MonthCardButton.gameObject.SetActive(false);
            FacebookButton.transform.localPosition = new Vector3(46, -240, 0);
            return;
        }
        if (fristRechargeState == 1 || fristRechargeState == 2)
        {
            FirstRechargeButton.SetActive(true);
            MonthCardButton.gameObject.SetActive(true);
            FacebookButton.transform.localPosition = new Vector3(212, -240, 0);
            StartCoroutine(FirstRechargeEffect());
        }
        else if (fristRechargeState == 3)
        {
            if (firstRechargeEffectObj != null)
            {
                // DestroyImmediate makes the field compare equal to null at once, so a later
                // FirstRechargeEffect run would build a fresh instance.
                GameObject.DestroyImmediate(firstRechargeEffectObj);
            }
            FirstRechargeButton.SetActive(false);
            MonthCardButton.gameObject.SetActive(true);
            FacebookButton.transform.localPosition = new Vector3(130, -240, 0);
        }
    }

    /// <summary>
    /// Called after a recharge succeeds; it does not check OpenRecharge and leaves MonthCardButton
    /// as it is, moving FacebookButton to the same x 130 used by state 3.
    /// </summary>
    private void HideFristRechargeBtn()
    {
        if (firstRechargeEffectObj != null)
        {
            GameObject.DestroyImmediate(firstRechargeEffectObj);
        }
        FirstRechargeButton.SetActive(false);
        FacebookButton.transform.localPosition = new Vector3(130, -240, 0);
    }

    /// <summary>
    /// Cases: isCanReceive 1, or isCanReceive 0 with leftDay 0, show the button and start the
    /// effect; isCanReceive 0 with leftDay above 0 only destroys the effect. Any other combination,
    /// such as a negative leftDay, does nothing.
    /// </summary>
    private void SetMonthCardButton()
    {
        if (!GameCommonValue.OpenRecharge)
        {
            return;
        }
        int isCanReceive = GlobalData.ShopData.isCanReceive;
        int leftDay = GlobalData.ShopData.leftDay;
        if (isCanReceive == 1) //可以领取
        {
            MonthCardButton.gameObject.SetActive(true);
            this.StartCoroutine(MonthCardEffect());
        }
        else if (isCanReceive == 0 && leftDay == 0)
        {
            MonthCardButton.gameObject.SetActive(true);
            this.StartCoroutine(MonthCardEffect());
        }
        else if (isCanReceive == 0 && leftDay > 0)
        {
            HideMonthCardEffect();
        }
    }

    /// <summary>
    /// Destroys rather than hides, so the next MonthCardEffect run instantiates a new effect.
    /// </summary>
    private void HideMonthCardEffect()
    {
        if (monthCardEffectObj != null)
        {
            GameObject.DestroyImmediate(monthCardEffectObj);
        }
    }

    /// <summary>
    /// Slides bottomContainer to y 168 (open) or -180 (closed) over 0.5 s and turns ToggleSprite,
    /// and contestObj if it exists, to -180 or 0 degrees to match.
    /// </summary>
    private void ShowOrHideButtons(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        if (!IsShowButtons)
        {
            LeanTween.moveLocalY(bottomContainer, 168, 0.5f).onComplete = () => { IsShowButtons = true; };
            LeanTween.rotateZ(ToggleSprite, -180f, 0.5f);
            if (contestObj != null)
            {
                LeanTween.rotateZ(contestObj, -180f, 0.5f);
            }
        }
        else
        {
            LeanTween.moveLocalY(bottomContainer, -180, 0.5f).onComplete = () => { IsShowButtons = false; };
            LeanTween.rotateZ(ToggleSprite, 0f, 0.5f);
            if (contestObj != null)
            {
                LeanTween.rotateZ(contestObj, 0f, 0.5f);
            }
        }
    }

    /// <summary>
    /// The protocol payload is ignored; visibility comes only from the player's Facebook function
    /// state.
    /// </summary>
    private void OnUpdateFunctionState(object var)
    {
        NGUITools.SetActive(FacebookButton, GlobalData.PlayerVo.IsFunctionOpen(FunctionStateType.Facebook));
    }

    /// <summary>
    /// Destroy is deferred to the end of the frame, after which both fields compare equal to null,
    /// so a later start event recreates both effects through ContestEffect.
    /// </summary>
    private void GetContestEffect()
    {
        bool isStart = GlobalData.ContestManager.isStart;
        if (isStart)
        {
            StartCoroutine(ContestEffect());
        }
        else
        {
            if (contestEffectObj != null)
            {
                GameObject.Destroy(contestEffectObj);
            }

            if (contestObj != null)
            {
                GameObject.Destroy(contestObj);
            }
        }
    }

    private void OnClickFacebook(GameObject go)
    {
        SDKClass.GetInstance().Share();
    }

    /// <summary>
    /// Uses the same OpenRecharge gate as the shop branch of LoadModule: a tooltip and no window
    /// when recharge is off.
    /// </summary>
    private void OnClickMonthCard(GameObject go)
    {
        if (!GameCommonValue.OpenRecharge)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
            return;
        }
        WindowStack.Instance.OpenWindow(WindowResId.MonthCardPanel, null);
    }

    private void OnClickOnLineReward(GameObject go)
    {
        WindowStack.Instance.OpenWindow(WindowResId.OnLineRwardPanel, null);
    }

    /// <summary>
    /// IsOpenFunction shows the not-open tip itself, so this only returns; OpenShop is reset before
    /// the scene change.
    /// </summary>
    private void GoToHouse(GameObject obj)
    {
        if (!IsOpenFunction(Civil.Data.EFunctions.Farm))
        {
            return;
        }
        GlobalData.HouseDataMng.OpenShop = false;
        ApplicationGlobal.gameController.EnterScene(SceneDefinition.sdHomestead);
    }

    /// <summary>
    /// 添加公告
    /// </summary>
    /// <param name="str"></param>
    private void OnShowMsg(string str)
    {
        if (string.IsNullOrEmpty(str) || textList == null)
        {
            return;
        }
        if (str.Length > 0)
        {
            textList.Add(str);
            if (chatContentList.Count >= chatContentListLength)         //长度只允许5条以内
            {
                chatContentList.Remove(chatContentList[0]);
            }
            chatContentList.Add(str);
        }
    }

    /// <summary>
    /// 演武开启特效
    /// </summary>
    private void OnShowConquestActivity(bool state)
    {
        // When Pvp is not open the call neither shows nor hides, so an effect that already exists
        // stays as it is.
        if (!GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.Pvp))
        {
            return;
        }
        if (state)
        {
            StartCoroutine(ConquestEffect());
        }
        else
        {
            if (effectGo != null)
            {
                effectGo.SetActive(false);
            }
        }
    }

    //公会
    private void ShowGangActivity(C2062_GC_GET_GANG_WAR_STATE data)
    {
        if (!GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.Gang))
        {
            return;
        }
        // Only state 2 together with isApply 1 shows the effect; every other combination hides an
        // existing one.
        if (data.state == 2 && data.isApply == 1)//可以战斗并报名了
        {
            StartCoroutine(GangEffect());
        }
        else
        {
            if (effectGangObj != null)
            {
                effectGangObj.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Each of these coroutines waits one frame, then creates its effect only if the field is null,
    /// and reuses the cached instance otherwise.
    /// </summary>
    private IEnumerator ContestEffect()
    {
        yield return null;
        if (contestObj == null)
        {
            contestObj = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_ui_wulindahui_suofang", ToggleButton);
            // If the bar is already open, the new contestObj is turned to -180 so it matches
            // ToggleSprite.
            if (IsShowButtons)
            {
                LeanTween.rotateZ(contestObj, -180f, 0.5f);
            }
            contestObj.SetActive(true);
        }

        if (contestEffectObj == null)
        {
            contestEffectObj = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_ui_wulindahui_biwu", ContestButton);
            contestEffectObj.SetActive(true);
        }

    }

    /// <summary>
    /// The gang effect is scaled to 0.8 and lifted by 1 unit on y inside GangButton.
    /// </summary>
    private IEnumerator GangEffect()
    {
        yield return null;
        if (effectGangObj == null)
        {
            effectGangObj = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_JDgonghui", GangButton);
            effectGangObj.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
            effectGangObj.transform.localPosition = new Vector3(0, 1, 0);
        }
        effectGangObj.SetActive(true);

    }

    private IEnumerator ConquestEffect()
    {
        yield return null;
        if (effectGo == null)
        {
            effectGo = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_paiweisai", PKButton);
            effectGo.transform.localScale = Vector3.one;
            effectGo.transform.localPosition = new Vector3(-4, -17, 0);
        }
        effectGo.SetActive(true);
    }

    /// <summary>
    /// The FirstRecharge, Facebook, MonthCard and OnLineReward effects all use the same
    /// Effect_UIlibao prefab with unit scale and x offset -1, each as a separate instance under its
    /// own button.
    /// </summary>
    private IEnumerator FirstRechargeEffect()
    {

        yield return null;
        if (firstRechargeEffectObj == null)
        {
            firstRechargeEffectObj = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_UIlibao", FirstRechargeButton);
            firstRechargeEffectObj.transform.localScale = Vector3.one;
            firstRechargeEffectObj.transform.localPosition = new Vector3(-1, 0, 0);
        }
        firstRechargeEffectObj.SetActive(true);
    }

    private IEnumerator CurrentMissionEffect()
    {
        yield return null;
        if (CurrentMissionEffectObj == null)
        {
            CurrentMissionEffectObj = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_UIzhuxian", CurrentMissionButton);
            CurrentMissionEffectObj.transform.localScale = Vector3.one;
            CurrentMissionEffectObj.transform.localPosition = new Vector3(-1, 0, 0);
        }
        CurrentMissionEffectObj.SetActive(true);
    }

    private IEnumerator FacebookEffect()
    {
        yield return null;
        if (FacebookEffectObj == null)
        {
            FacebookEffectObj = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_UIlibao", FacebookButton);
            FacebookEffectObj.transform.localScale = Vector3.one;
            FacebookEffectObj.transform.localPosition = new Vector3(-1, 0, 0);
        }
        FacebookEffectObj.SetActive(true);
    }

    private IEnumerator MonthCardEffect()
    {
        yield return null;
        if (monthCardEffectObj == null)
        {
            monthCardEffectObj = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_UIlibao", MonthCardButton);
            monthCardEffectObj.transform.localScale = Vector3.one;
            monthCardEffectObj.transform.localPosition = new Vector3(-1, 0, 0);
        }
        monthCardEffectObj.SetActive(true);
    }


    private IEnumerator OnLineRewardEffect()
    {
        yield return null;
        if (onLineRewardEffectObj == null)
        {
            onLineRewardEffectObj = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_UIlibao", OnLineRewardButton);
            onLineRewardEffectObj.transform.localScale = Vector3.one;
            onLineRewardEffectObj.transform.localPosition = new Vector3(-1, 0, 0);
        }
        onLineRewardEffectObj.SetActive(true);
    }

    /// <summary>
    /// Hides without destroying, so OnLineRewardEffect can re-activate the same instance.
    /// </summary>
    private void CloseOnLineRewardEffect()
    {
        if (onLineRewardEffectObj != null)
        {
            onLineRewardEffectObj.SetActive(false);
        }
    }

    public void Dispose(bool gc = false)
    {

    }

    /// <summary>
    /// 加载将军界面
    /// </summary>
    /// <param name="go"></param>
    private void LoadStrategosModule(GameObject go)
    {
        if (!IsOpenFunction(Civil.Data.EFunctions.General))
        {
            return;
        }
        WindowStack.Instance.OpenWindow(WindowResId.StrategosPanel, null);
    }

    /// <summary>
    /// 是否开启功能
    /// </summary>
    /// <param name="functions"></param>
    bool IsOpenFunction(Civil.Data.EFunctions functions)
    {
        bool isOpen = GlobalData.FunctionOpenVO.GetState(functions);
        if (!isOpen)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(GlobalData.FunctionOpenVO.NotOpenTips(functions));
        }
        return isOpen;
    }

    /// <summary>
    /// 加载模块
    /// </summary>
    /// <param name="obj"></param>
    private void LoadModule(GameObject obj)
    {
        if (obj.name.Equals(RoleInfoButton.name))
        {
            AudioManager.Play(AudioEnum.Audio_Popup_Window);
            WindowStack.Instance.OpenWindow(WindowResId.PlayerInformationPanel, null);
        }
        else if (obj.name.Equals(CardButton.name))
        {
            GlobalData.PlayerVo.isRestPos = true;
            WindowStack.Instance.OpenWindow(WindowResId.CardPanel, null);
        }
        else if (obj.name.Equals(PKButton.name) && IsOpenFunction(Civil.Data.EFunctions.Pvp))
        {
            GlobalData.QualifyingMng.isMusic = true;
            WindowStack.Instance.OpenWindow(WindowResId.QualifyingPanel, null);
        }
        else if (obj.name.Equals(ChatButton.name) || obj.name.Equals(chatContainer.name))
        {
            // The chat panel opens only when the current scene instance is a BigMapInstance with a
            // chatPanel; otherwise nothing happens after the sound plays.
            WindowStack.Instance.GetBaseDict();
            AudioManager.Play(AudioEnum.Audio_Popup_Window);
            BigMapInstance mapInstance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
            if (mapInstance != null)
            {
                ChatPanel chatPanel = mapInstance.chatPanel;
                if (chatPanel != null)
                {
                    // ChannelNull keeps the channel the panel shows (the world one at first).
                    chatPanel.PlayTween(true, ChannelType.ChannelNull);
                    GlobalData.Chatvo.ChatState = true;
                }
            }
        }
        else if (obj.name.Equals(FriendButton.name))
        {
            WindowStack.Instance.OpenWindow(WindowResId.FriendPanel, null);
        }
        else if (obj.name.Equals(RankingButton.name) && IsOpenFunction(Civil.Data.EFunctions.Rank))
        {
            // The result is cast with 'as' and used at once, so this relies on OpenWindow
            // returning a RankPanel for RankPanel.
            RankPanel panel = WindowStack.Instance.OpenWindow(WindowResId.RankPanel, null) as RankPanel;
            panel.ShowPage(101);
        }
        else if (obj.name.Equals(ShopButton.name))
        {
            if (!GameCommonValue.OpenRecharge)
            {
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
                return;
            }
            WindowStack.Instance.OpenWindow(WindowResId.ShopPanel, null);
        }
        else if (obj.name.Equals(ActivityButton.name))
        {
            AudioManager.Play(AudioEnum.Audio_Popup_Window);
            WindowStack.Instance.OpenWindow(WindowResId.ActivityPanel, null);
        }
        else if (obj.name.Equals(BagButton.name))
        {
            WindowStack.Instance.OpenWindow(WindowResId.BagPanel, null);
        }
        else if (obj.name.Equals(MysteryButton.name) && IsOpenFunction(Civil.Data.EFunctions.MysteryCard))
        {
            WindowStack.Instance.OpenWindow(WindowResId.CardBagPanel, null);
        }
        else if (obj.name.Equals(playerVipBtn.name))
        {
            // Unlike the other branches, this call passes no second argument.
            WindowStack.Instance.OpenWindow(WindowResId.VipPanel);
        }
        else if (obj.name.Equals(GrowMissionButton.name))
        {
            WindowStack.Instance.OpenWindow(WindowResId.AchievementPanel, null);
        }
        else if (obj.name.Equals(GangButton.name) && IsOpenFunction(Civil.Data.EFunctions.Gang))
        {
            WindowStack.Instance.OpenWindow(WindowResId.GangPanel, null);
        }
        else if (obj.name.Equals(DailyMissionButton.name))
        {
            WindowStack.Instance.OpenWindow(WindowResId.DailyMissionPanel, null);
        }
        else if (obj.name.Equals(GoldenTouchButton.name))
        {
            WindowStack.Instance.OpenWindow(WindowResId.GoldenTouchPanel, null);
        }
        else if (obj.name.Equals(EmailButton.name))
        {
            WindowStack.Instance.OpenWindow(WindowResId.EmailPanel, null);
        }
        else if (obj.name.Equals(StoneMatrixButton.name) && IsOpenFunction(Civil.Data.EFunctions.StoneMatrix))
        {
            WindowStack.Instance.OpenWindow(WindowResId.StoneMatrixPanel, null);
        }
        else if (obj.name.Equals(CurrentGrowButton.name))
        {
            // CurrentGrowButton opens the same AchievementPanel as GrowMissionButton.
            WindowStack.Instance.OpenWindow(WindowResId.AchievementPanel, null);
        }
        else if (obj.name.Equals(FuBenCollectButton.name))
        {
            WindowStack.Instance.OpenWindow(WindowResId.FuBenCollectPanel, null);
        }
        else if (obj.name.Equals(ContestButton.name) && IsOpenFunction(Civil.Data.EFunctions.Contest))
        {
            WindowStack.Instance.OpenWindow(WindowResId.ContestHallPanel, null);
        }
        else if (obj.name.Equals(FirstRechargeButton.name))
        {
            if (!GameCommonValue.OpenRecharge)
            {
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
                return;
            }
            AudioManager.Play(AudioEnum.Audio_Popup_Window);
            // FirstRechargeButton leads to ActivityPanel, gated by the same OpenRecharge check as
            // the shop.
            WindowStack.Instance.OpenWindow(WindowResId.ActivityPanel, null);
        }
    }

    /// <summary>
    /// 点击任务打开来源
    /// </summary>
    /// <param name="go"></param>
    void GotoMissionSource(GameObject go)
    {
        // Takes the current main mission and broadcasts its 'where' and id; the data fields are
        // read without a null check.
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        TaskData data = GlobalData.MissionDataMng.GetMainMission();
        Messenger.Broadcast(MissionEvent.CITY_MOUDLE_GO_MISSION.ToString(), data.where, data.id);
    }

    //更新在线奖励状态
    private void UpdataOnLineRwardState(long data)
    {
        // -1 hides the button, 0 shows the ready text with the hint sprite, and a positive value
        // shows the countdown, stores it in the manager, hides the hint and hides the effect.
        // Values below -1 change nothing.
        if (data == -1)  //隐藏按钮
        {
            SetOnLineRewardButton(false);
        }
        else if (data == 0)  //可以领奖
        {
            SetOnLineRewardButton(true);
            lblOnLineLastTime.text = LS.Str("zaixianjiangli_01");
            OnLineRewardButton.transform.FindChild("SpriteHint").gameObject.SetActive(true);
        }
        else if (data > 0) //显示倒计时
        {
            SetOnLineRewardButton(true);
            lblOnLineLastTime.text = TimeManager.FormatTime(data);
            OnLineRewardManage.GetInstance().SetLastTime(data);
            OnLineRewardButton.transform.FindChild("SpriteHint").gameObject.SetActive(false);
            this.CloseOnLineRewardEffect();
        }
    }

    private void SetOnLineRewardButton(bool isOpen)
    {
        OnLineRewardButton.SetActive(isOpen);
    }


    /// <summary>
    /// Also registered as the CHANGETIME listener. When the time reaches 0 or less it sends the
    /// mark-reward request and leaves the label as it was; otherwise it shows the label with the
    /// formatted time.
    /// </summary>
    public void SetLastOnLineRwardTime(long _time)
    {
        if (_time <= 0) //领取完奖励了 
        {
            ActivityModel.Instance.CG_DAILY_ONLINE_MARK_REWARD();
            return;
        }
        lblOnLineLastTime.gameObject.SetActive(true);
        lblOnLineLastTime.text = TimeManager.FormatTime(_time);
    }
}
