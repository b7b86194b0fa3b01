/*
 * Runs a Unity dialog in which the player picks a card from a filterable list on the left, then a
 * difficulty tier from 1 to 3. The dungeon entries of that card and tier fill the right-hand list,
 * beside a recruit-token counter, a help progress bar and a capped chat log. Show sends a top-info
 * request, and the ON_INIT_MAIN_INTERFACE message then schedules SetFuBenData, SetLogData and
 * SetLeftData on staggered Invoke delays. Messenger handlers registered in Initialize find the
 * matching CruciataGodFuBenVO by dungeonId, change it and call UpdateItem to redraw its row.
 * lockCount counts running effects, and card and tier clicks are ignored while it is above zero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

/// <summary>
/// 影子神爻战界面
/// </summary>
public class CruciataShadowPanel : JallavanDialogBase
{
    #region UI组件

    private UIToggle toggleAll;
    private UIToggle toggleBu;
    private UIToggle toggleGong;
    private UIToggle toggleQi;
    private UIToggle toggleAnim;
    private UIToggle toggleSys;
    private UIToggle toggleBuild;

    private UIButton toggleSimple;
    private UIButton toggleDifficult;
    private UIButton toggleElite;

    private UIButton btnClose;
    private UIButton btnAddRecruitNum;
    private Transform chatGrid;
    private Transform chatScrollView;

    private UILabel lblTitle;
    private UILabel lblRecruitNum;
    private UILabel lblProgress;
    private UILabel lblSimpleLimit;
    private UILabel lblDiffuictLimit;
    private UILabel lblEliteLimit;

    private UISprite spRecruitIcon;
    private UISprite spSimpleLock;
    private UISprite spDifficultLock;
    private UISprite spEliteLock;
    private UISprite spSimpleSelect;
    private UISprite spDiffiSelect;
    private UISprite spEliteSelect;
    private UISprite spBox;
    private UISlider progressRecruit;
    private UIPanel scrollViewPanel;
    private UIListContent troopListContent;
    private UIListContent cruciataListContent;
    #endregion

    #region 成员变量


    public CruciataShadowPanel()
    {
    }

    /// <summary>
    /// Cap on chat item objects: once this many exist, CreateRender reuses the oldest one instead
    /// of instantiating another.
    /// </summary>
    private const int MessageHistory = 100;
    /// <summary>
    /// Row step used by ScrollSelect to turn a card index into a scroll offset.
    /// </summary>
    private readonly int ITEM_SIZE = 172;
    /// <summary>
    /// Item id passed to PackageItemAward when the recruit icon is pressed, to build its hover tip.
    /// </summary>
    private readonly int Dungeon_Id = 900109;
    /// <summary>
    /// Added both to each chat item's y position and to the chat scroll target in CreateRender.
    /// </summary>
    private const int OFFSET = 15;
    /// <summary>
    /// Running sum of the heights of every chat item placed since opening; recycled items add to it
    /// as well, so it only grows.
    /// </summary>
    private int mHeight = 0;
    /// <summary>
    /// Current and target values of the stepwise token counter animation run by PlayEffect.
    /// </summary>
    private int formNum = 0;
    private int toNum = 0;
    /// <summary>
    /// Index in allCardData of the card chosen by SetFuBenData, used once by OnToggleAll to scroll
    /// that card into view.
    /// </summary>
    private int curTroopIndex = 0;
    /// <summary>
    /// Current difficulty tier, 1 to 3; ChooseTypeInFuBen treats 0 as 1.
    /// </summary>
    private int levelType = 0;
    /// <summary>
    /// Number of effects and animations still running; PlayLockEffect and PlaySweepAnim raise it,
    /// and the matching finish step lowers it.
    /// </summary>
    private int lockCount = 0;
    /// <summary>
    /// Makes OnToggleAll scroll to the selected card only the first time the All toggle fills the
    /// list.
    /// </summary>
    private bool isFirstOpen = true;
    /// <summary>
    /// Snapshot of the selected card's CardItemNum, taken on selection and again after a box is
    /// opened.
    /// </summary>
    private short curSelectNum = 0;
    /// <summary>
    /// Data provider for the left card list; refilled from allCardData on every filter change.
    /// </summary>
    private ListCollection cardListData;
    /// <summary>
    /// Data provider for the right list: the selected card's dungeons that match the current tier.
    /// </summary>
    private ListCollection cruciataListData;
    private List<CruciataGodCardVO> allCardData;
    /// <summary>
    /// Level limits read from the war_god_dun_level config in enumeration order; SetFuBenValue
    /// reads indices 0, 1 and 2, so it needs at least three entries.
    /// </summary>
    private List<int> allTypeLimit;
    /// <summary>
    /// Chat items in creation order; the head is the oldest and is the one recycled.
    /// </summary>
    private Queue<UICruciataShadowChatItem> msgList;
    /// <summary>
    /// Set by PushNextCallBack when an unlock moves into a new tier, so that CraciataLockAnim waits
    /// 1 s instead of 0.2 s; it is cleared after that wait.
    /// </summary>
    private bool isLockNanDu = false;
    /// <summary>
    /// Loop timer that counts down to the next help time; it is unregistered before a new one is
    /// registered and again in Dispose.
    /// </summary>
    private TimerTask timerTask;
    /// <summary>
    /// Currently selected card; SetFuBenValue, ChooseTypeInFuBen and most handlers dereference it.
    /// </summary>
    private CruciataGodCardVO curTroopData;
    /// <summary>
    /// Dungeon chosen for battle, read later by FightCallFun.
    /// </summary>
    private CruciataGodFuBenVO goBattleData;
    private C2068_GC_GET_WAR_TOP_INFO viewInfo;
    /// <summary>
    /// Local position of the card scroll panel before any scrolling; ScrollSelect offsets from it.
    /// </summary>
    private Vector3 mStartPosition;
    private Vector3 chatViewPosition;

    #endregion

    #region 初始化 
    /// <summary>
    /// Connects the troop toggles and the tier tabs once the base Awake has run.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        InitToggles();
    }

    protected override void Initialize()
    {
        base.Initialize();

        // Each Find result is cast with as, so a missing or wrongly typed child gives null and the
        // line after it throws.
        btnClose = Find("BtnClose") as UIButton;
        UIEventListener.Get(btnClose.gameObject).onClick = Close;

        btnAddRecruitNum = Find("BtnAdd") as UIButton;
        UIEventListener.Get(btnAddRecruitNum.gameObject).onClick = AddReruitNum;

        progressRecruit = Find("ProgressRecruit") as UISlider;

        scrollViewPanel = Find("TroopsPanel") as UIPanel;
        // Captured before anything scrolls, so that ScrollSelect always computes its target from
        // the same origin.
        mStartPosition = scrollViewPanel.transform.localPosition;

        troopListContent = Find("TroopContent") as UIListContent;

        GameObject troopItem = ResourceLoader.Load("UI/CruciataShadow/CruciataShadowIconItem") as GameObject;
        // Each list row is built from the loaded prefab with this component type; row events reach
        // eventHandler with a type string that ClickSelectItem filters.
        troopListContent.ComType = typeof(UICruciataShadowIconItem);
        troopListContent.ItemRenderer = troopItem;
        troopListContent.eventHandler = ClickSelectItem;

        cruciataListContent = Find("CruciataContent") as UIListContent;

        GameObject cruciataItem = ResourceLoader.Load("UI/CruciataShadow/CruciataShadowItem") as GameObject;
        cruciataListContent.ComType = typeof(UICruciataShadowItem);
        cruciataListContent.ItemRenderer = cruciataItem;
        // Row events from the dungeon list are sent to ClickSelectFuBenItem by their type string.
        cruciataListContent.eventHandler = ClickSelectFuBenItem;


        chatGrid = (Find("ListGrid") as GameObject).transform;
        chatScrollView = (Find("ChatScrollView") as GameObject).transform;
        // The original chat view position is the base from which CreateRender computes each spring
        // target.
        chatViewPosition = chatScrollView.localPosition;

        lblTitle = Find("LblTitle") as UILabel;
        lblTitle.text = LS.Str("wargod_12");
        lblRecruitNum = Find("LblRecruitNum") as UILabel;
        lblProgress = Find("LabelProgress") as UILabel;
        spRecruitIcon = Find("SpRecruitIcon") as UISprite;
        UIEventListener.Get(spRecruitIcon.gameObject).onPress = ClickShowIcon;

        spSimpleLock = Find("SpSimpleLock") as UISprite;
        spDifficultLock = Find("SpDifficultLock") as UISprite;
        spEliteLock = Find("SpEliteLock") as UISprite;

        spSimpleSelect = Find("SimpleSelect") as UISprite;
        spDiffiSelect = Find("DiffictSelect") as UISprite;
        spEliteSelect = Find("EliteSelect") as UISprite;

        spBox = Find("SpriteReward") as UISprite;
        UIEventListener.Get(spBox.gameObject).onClick = ClickGetBox;

        // The collections are created before SetLimitLevel, which clears allTypeLimit and fills
        // it.
        allCardData = new List<CruciataGodCardVO>();
        allTypeLimit = new List<int>();
        cardListData = new ListCollection();
        cruciataListData = new ListCollection();

        SetLimitLevel();

        lblSimpleLimit = Find("LblSimpleLimit") as UILabel;
        lblDiffuictLimit = Find("LblDifficultLimit") as UILabel;
        lblEliteLimit = Find("LblEliteLimit") as UILabel;

        // Flag raised while the panel is open and lowered again in Dispose.
        GlobalData.CruciataGodDataMng.isOpenCurView = true;
        msgList = new Queue<UICruciataShadowChatItem>();

        // Each listener added here has a RemoveListener in Dispose with the same event name and
        // delegate.
        Messenger.AddListener<C2068_GC_GET_WAR_TOP_INFO>(CruciataShadowEvent.ON_INIT_MAIN_INTERFACE.ToString(), ViewInfoCallBack);
        Messenger.AddListener<C2068_GC_WAR_GOD_SEEK_HELP>(CruciataShadowEvent.ON_GC_WAR_GOD_SEEK_HELP.ToString(), SeekHelpCallBack);
        Messenger.AddListener<C2068_GC_WAR_GOD_PUSH_HELP_RESULT>(CruciataShadowEvent.ON_GC_WAR_GOD_PUSH_HELP_RESULT.ToString(), PushResultCallBack);
        Messenger.AddListener<int>(CruciataShadowEvent.ON_GC_WAR_GOD_PUSH_TOKEN.ToString(), PlayBuyTokenAnim);
        Messenger.AddListener<C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK>(CruciataShadowEvent.ON_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK.ToString(), PushNextCallBack);
        Messenger.AddListener<C2068_GC_WAR_GOD_SWEEP>(CruciataShadowEvent.ON_GC_WAR_GOD_SWEEP.ToString(), PushSweepCallBack);
        Messenger.AddListener<C2068_GC_WAR_GOD_GET_DUNGEON_BOX>(CruciataShadowEvent.ON_GC_WAR_GOD_GET_DUNGEON_BOX.ToString(), GetDungeonBoxCallBack);
        Messenger.AddListener<C2068_GC_WAR_GOD_BUY_DUNGEON>(CruciataShadowEvent.ON_GC_WAR_GOD_BUY_DUNGEON.ToString(), BuyCruCountCallBack);
        Messenger.AddListener<int>(CruciataShadowEvent.ON_GC_WAR_GOD_GET_HELP_BOX.ToString(), GetHelpBoxCallBack);
        Messenger.AddListener<C2068_GC_WAR_GOD_PUSH_LOG>(CruciataShadowEvent.ON_GC_WAR_GOD_PUSH_LOG.ToString(), AddChatItemCallBack);
        Messenger.AddListener<C2068_GC_WAR_GOD_PUSH_HELP>(CruciataShadowEvent.ON_GC_WAR_GOD_PUSH_HELP.ToString(), PushHelpCallBack);
    }

    protected override void Dispose()
    {
        Messenger.RemoveListener<C2068_GC_GET_WAR_TOP_INFO>(CruciataShadowEvent.ON_INIT_MAIN_INTERFACE.ToString(), ViewInfoCallBack);
        Messenger.RemoveListener<C2068_GC_WAR_GOD_SEEK_HELP>(CruciataShadowEvent.ON_GC_WAR_GOD_SEEK_HELP.ToString(), SeekHelpCallBack);
        Messenger.RemoveListener<C2068_GC_WAR_GOD_PUSH_HELP_RESULT>(CruciataShadowEvent.ON_GC_WAR_GOD_PUSH_HELP_RESULT.ToString(), PushResultCallBack);
        Messenger.RemoveListener<int>(CruciataShadowEvent.ON_GC_WAR_GOD_PUSH_TOKEN.ToString(), PlayBuyTokenAnim);
        Messenger.RemoveListener<C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK>(CruciataShadowEvent.ON_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK.ToString(), PushNextCallBack);
        Messenger.RemoveListener<C2068_GC_WAR_GOD_SWEEP>(CruciataShadowEvent.ON_GC_WAR_GOD_SWEEP.ToString(), PushSweepCallBack);
        Messenger.RemoveListener<C2068_GC_WAR_GOD_GET_DUNGEON_BOX>(CruciataShadowEvent.ON_GC_WAR_GOD_GET_DUNGEON_BOX.ToString(), GetDungeonBoxCallBack);
        Messenger.RemoveListener<C2068_GC_WAR_GOD_BUY_DUNGEON>(CruciataShadowEvent.ON_GC_WAR_GOD_BUY_DUNGEON.ToString(), BuyCruCountCallBack);
        Messenger.RemoveListener<int>(CruciataShadowEvent.ON_GC_WAR_GOD_GET_HELP_BOX.ToString(), GetHelpBoxCallBack);
        Messenger.RemoveListener<C2068_GC_WAR_GOD_PUSH_LOG>(CruciataShadowEvent.ON_GC_WAR_GOD_PUSH_LOG.ToString(), AddChatItemCallBack);
        Messenger.RemoveListener<C2068_GC_WAR_GOD_PUSH_HELP>(CruciataShadowEvent.ON_GC_WAR_GOD_PUSH_HELP.ToString(), PushHelpCallBack);

        // The selected card is deselected and its id stored, so that SetFuBenData selects it again
        // the next time the panel opens.
        if (curTroopData != null)
        {
            curTroopData.isSelect = false;
            GlobalData.CruciataGodDataMng.selectCardId = curTroopData.cardId;
        }

        GlobalData.CruciataGodDataMng.isOpenCurView = false;
        GlobalData.CruciataGodDataMng.inBattleId = 0;

        TimerTaskManager.Instance.UnRegister(timerTask);

        // Cancels the delayed calls scheduled by ViewInfoCallBack in case the panel closes before
        // they run.
        CancelInvoke("SetFuBenData");
        CancelInvoke("SetLeftData");
        CancelInvoke("SetLogData");

        // Stops the unlock, sweep, token and tier-list coroutines started on this component.
        StopAllCoroutines();
    }

    protected override void Show()
    {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_First_Window);
        // The panel is filled only when ON_INIT_MAIN_INTERFACE is broadcast to ViewInfoCallBack,
        // not here.
        CruciataShadowModel.Instance.CG_GET_WAR_TOP_INFO();
    }

    /// <summary>
    /// The All toggle has its own handler; the six troop toggles share OnToggleTroop, which checks
    /// which one is on. The tiers use UIButtons with click handlers, not toggles.
    /// </summary>
    private void InitToggles()
    {
        //人数分栏
        toggleAll = Find("ToggleAll") as UIToggle;
        EventDelegate.Add(toggleAll.onChange, OnToggleAll);
        toggleBu = Find("ToggleBu") as UIToggle;
        EventDelegate.Add(toggleBu.onChange, OnToggleTroop);
        toggleGong = Find("ToggleGong") as UIToggle;
        EventDelegate.Add(toggleGong.onChange, OnToggleTroop);
        toggleQi = Find("ToggleQi") as UIToggle;
        EventDelegate.Add(toggleQi.onChange, OnToggleTroop);
        toggleAnim = Find("ToggleAnim") as UIToggle;
        EventDelegate.Add(toggleAnim.onChange, OnToggleTroop);
        toggleSys = Find("ToggleSys") as UIToggle;
        EventDelegate.Add(toggleSys.onChange, OnToggleTroop);
        toggleBuild = Find("ToggleBuild") as UIToggle;
        EventDelegate.Add(toggleBuild.onChange, OnToggleTroop);

        //神爻战难度
        toggleSimple = Find("TabSimple") as UIButton;
        UIEventListener.Get(toggleSimple.gameObject).onClick = onSelectSimple;

        toggleDifficult = Find("TabDifficult") as UIButton;
        UIEventListener.Get(toggleDifficult.gameObject).onClick = onSelectDifficult;

        toggleElite = Find("TabElite") as UIButton;
        UIEventListener.Get(toggleElite.gameObject).onClick = onSelectElite;
    }
    #endregion

    #region 增加增加神爻招募次数

    private void AddReruitNum(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        // Opens the add panel as a child window of this one; ClickSelectFuBenItem does the same
        // for ON_COUNT_GO_BATTLE, but without the sound.
        CruciataShadowAddPanel panel = WindowStack.Instance.OpenWindow(WindowResId.CruciataShadowAddPanel, this, false) as CruciataShadowAddPanel;
        panel.SetData();
    }
    #endregion

    #region 创建红名

    /// <summary>
    /// Fills in one chat row from a log entry, reusing the oldest row once MessageHistory rows
    /// exist. Every row is placed above the one before at mHeight + OFFSET. For example, heights 40
    /// then 60 give mHeight 40 and y 55, then mHeight 100 and y 115. A recycled row is moved to the
    /// top in the same way and queued again at the tail.
    /// </summary>
    private void CreateRender(listWarGodLog logData)
    {
        UICruciataShadowChatItem chatRender;
        if (msgList.Count >= MessageHistory)
        {
            chatRender = msgList.Dequeue();
            chatRender.gameObject.SetActive(true);
        }
        else
        {
            GameObject chatObject = ResourceLoader.Instantiate("UI/CruciataShadow/CruciataShadowChatItem", chatGrid);
            // The component is added at runtime and then fetched; only new rows get the help
            // handler, and recycled rows keep the one they already had.
            chatObject.AddComponent<UICruciataShadowChatItem>();
            chatObject.transform.localScale = Vector3.one;
            chatRender = chatObject.GetComponent<UICruciataShadowChatItem>();
            chatRender.eventHandler = ClickToHelpHandler;
        }
        chatRender.SetData(logData);
        mHeight += chatRender.Height;
        chatRender.transform.localPosition = new Vector3(0, mHeight + OFFSET);
        msgList.Enqueue(chatRender);
        // The scroll view springs down by the total height, so the newest entry comes into view.
        SpringPanel.Begin(chatScrollView.gameObject, new Vector3(chatViewPosition.x, chatViewPosition.y - mHeight + OFFSET), 8);
    }

    /// <summary>
    /// The type string is ignored; data must be a boxed int, because the cast unboxes it before the
    /// help request is sent.
    /// </summary>
    private void ClickToHelpHandler(string type, System.Object data)
    {
        CruciataShadowModel.Instance.CG_WAR_GOD_HELP((int)data);
    }

    /// <summary>
    /// A press of true shows the hover tip for the Dungeon_Id item and a release hides it; the tip
    /// sound plays on both.
    /// </summary>
    private void ClickShowIcon(GameObject go, bool state)
    {
        if (state)
        {
            AwardVo awardVoInfo = Util.Instance.PackageItemAward(Dungeon_Id);
            Messenger.Broadcast(AwardEvent.ON_HOVER_OVER_ITEM.ToString(), awardVoInfo);
        }
        else
        {
            Messenger.Broadcast(AwardEvent.ON_HOVER_OUT_ITEM.ToString());
        }

        AudioManager.Play(AudioEnum.Audio_Tips_Window);
    }

    #endregion

    #region 招募次数增加动画

    /// <summary>
    /// The start value is parsed from the label, so the label must hold an integer or int.Parse
    /// throws.
    /// </summary>
    private void PlayBoomNumAnim(int nextNum)
    {
        formNum = int.Parse(lblRecruitNum.text);
        toNum = nextNum;
        PlayEffect();
    }

    /// <summary>
    /// Each step adds one to the shown value, scales the label to 3x over 0.05 s and back to 1x
    /// after a 0.05 s delay, then chains again while it is still below toNum. For example, a label
    /// of 2 with a target of 5 shows 3, 4 and 5 in three pulses. The true argument makes each
    /// callback run once.
    /// </summary>
    private void PlayEffect()
    {
        formNum++;
        lblRecruitNum.color = Color.green;
        lblRecruitNum.text = formNum.ToString();

        TweenScale sc = TweenScale.Begin(lblRecruitNum.gameObject, 0.05f, Vector3.one * 3);
        EventDelegate.Add(sc.onFinished, new EventDelegate.Callback(() =>
        {
            TweenScale sc1 = TweenScale.Begin(lblRecruitNum.gameObject, 0.05f, Vector3.one);
            sc1.delay = 0.05f;

            if (formNum < toNum)
            {
                EventDelegate.Add(sc1.onFinished, new EventDelegate.Callback(PlayEffect), true);
            }
        }), true);
    }

    #endregion

    #region 左边布阵列表

    /// <summary>
    /// The message argument is not read; the data comes from BaseData. SetLeftData runs last, at
    /// 0.15 s, so when it turns on toggleAll, OnToggleAll can copy the allCardData filled at 0.05
    /// s.
    /// </summary>
    private void ViewInfoCallBack(C2068_GC_GET_WAR_TOP_INFO value)
    {
        viewInfo = GlobalData.CruciataGodDataMng.BaseData;

        Invoke("SetFuBenData", 0.05f);
        Invoke("SetLeftData", 0.15f);
        Invoke("SetLogData", 0.1f);
    }

    /// <summary>
    /// Copies the manager's cards and selects one. The match is the saved selectCardId when it is
    /// nonzero, and index HasLockCount - 3 otherwise; for example, HasLockCount 5 selects index 2.
    /// SetFuBenValue follows each selection, so the tier tabs match that card's curLevel. If
    /// nothing matches, curTroopData keeps its earlier value.
    /// </summary>
    private void SetFuBenData()
    {
        //设置左边布阵数据
        allCardData.Clear();
        curTroopIndex = 0;
        for (int i = 0; i < GlobalData.CruciataGodDataMng.AllCardData.Count; i++)
        {
            allCardData.Add(GlobalData.CruciataGodDataMng.AllCardData[i]);

            if (GlobalData.CruciataGodDataMng.selectCardId != 0)
            {
                if (allCardData[i].cardId == GlobalData.CruciataGodDataMng.selectCardId)
                {
                    //上次停留的界面
                    UpdateSelected(allCardData[i]);
                    SetFuBenValue(curTroopData.curLevel);

                    curTroopIndex = i;
                }
            }
            else
            {
                if (i == GlobalData.CruciataGodDataMng.HasLockCount - 3)
                {
                    UpdateSelected(allCardData[i]);
                    SetFuBenValue(curTroopData.curLevel);
                    curTroopIndex = GlobalData.CruciataGodDataMng.HasLockCount - 3;
                }
            }
        }
    }

    private void SetLeftData()
    {
        // startsActive is set along with value.
        toggleAll.value = true;
        toggleAll.startsActive = true;
    }

    /// <summary>
    /// Starts the help countdown or shows the ready text, sets the token label (green above 0, red
    /// at 0) and the help bar, plays any pending unlock, and replays the stored log into the chat.
    /// </summary>
    private void SetLogData()
    {
        if (viewInfo.nextHelpTime - TimeManager.Instance.ServerTimeNow > 0)
        {
            TimerTaskManager.Instance.UnRegister(timerTask);
            timerTask = TimerTaskManager.Instance.RegisterLoop(UpdateTime, 1f);
        }
        else
        {
            lblProgress.text = LS.Str("wargod_01");
        }

        lblRecruitNum.color = viewInfo.tokenCount > 0 ? Color.green : Color.red;
        lblRecruitNum.text = viewInfo.tokenCount.ToString();


        // The bar fills over three helps, so helpCount 2 gives about 0.667; the box turns white
        // from 3 helps on.
        progressRecruit.value = viewInfo.helpCount / 3f;
        spBox.color = viewInfo.helpCount >= 3 ? Color.white : Color.black;

        //解锁动画
        if (GlobalData.CruciataGodDataMng.nextOpenDungeon != null)
        {
            // The pending unlock is cleared right after it starts, so its animation plays only
            // once.
            StartCoroutine(UpdateNewData(GlobalData.CruciataGodDataMng.nextOpenDungeon));
            GlobalData.CruciataGodDataMng.nextOpenDungeon = null;
        }

        //聊天记录
        if (viewInfo.warGodLogList == null || viewInfo.warGodLogList.Length <= 0)
        {
            return;
        }
        for (int i = 0; i < viewInfo.warGodLogList.Length; i++)
        {
            listWarGodLog logData = viewInfo.warGodLogList[i];
            CreateRender(logData);
        }
    }

    /// <summary>
    /// Each second it shows the time left before nextHelpTime; at zero or below it stops the loop,
    /// zeroes nextHelpTime and shows the ready text.
    /// </summary>
    private void UpdateTime()
    {
        long time = viewInfo.nextHelpTime - TimeManager.Instance.ServerTimeNow;

        if (time <= 0)
        { 
            //最后一次该招募计时器结束
            TimerTaskManager.Instance.UnRegister(timerTask);
            viewInfo.nextHelpTime = 0;
            lblProgress.text = LS.Str("wargod_01");
        }
        else
        {
            string lastTime = TimeUtility.FormatSecTime(time, 2);
            lblProgress.text = LS.Str("wargod_14") + lastTime;
        }
    }

    /// <summary>
    /// Reads limitLevel from every config row; the order is the dictionary's enumeration order, and
    /// SetFuBenValue reads indices 0, 1 and 2 as the simple, difficult and elite limits.
    /// </summary>
    private void SetLimitLevel()
    {
        allTypeLimit.Clear();

        Dictionary<int, object> typeConfigList = (Dictionary<int, object>)DATA.GetItemsByFilename("war_god_dun_level");

        Dictionary<int, object>.Enumerator it = typeConfigList.GetEnumerator();
        while (it.MoveNext())
        {
            War_god_dun_levelData data = it.Current.Value as War_god_dun_levelData;
            allTypeLimit.Add(data.limitLevel);
        }
    }

    private void ScrollSelect(int index)
    {
        if (scrollViewPanel != null)
        {
            // Target = start + (0, 172 * (index + 1) + 105); for example, index 2 gives a y offset
            // of 621. The spring strength is 5.
            SpringPanel.Begin(scrollViewPanel.gameObject, mStartPosition + new Vector3(0, ITEM_SIZE * (index + 1) + 105), 5.0f);
        }
    }

    #endregion

    #region 选择神将之界面
    private void ClickSelectItem(string type, System.Object data)
    {
        if (type == CruciataShadowEvent.ON_SELECT_ICON_ITEM.ToString())
        {
            // Card changes are ignored while any effect is still counted in lockCount.
            if (lockCount != 0)
            {
                return;
            }

            CruciataGodCardVO cardInfo = data as CruciataGodCardVO;
            UpdateSelected(cardInfo);
            // A new card resets the tier tabs and the dungeon list from that card's curLevel.
            SetFuBenValue(curTroopData.curLevel);
        }
    }

    /// <summary>
    /// Sends each dungeon row event to its action by type string; types it does not list are
    /// ignored.
    /// </summary>
    private void ClickSelectFuBenItem(string type, System.Object data)
    {
        if (type == CruciataShadowEvent.ON_COUNT_GO_BATTLE.ToString())
        {
            CruciataShadowAddPanel panel = WindowStack.Instance.OpenWindow(WindowResId.CruciataShadowAddPanel, this, false) as CruciataShadowAddPanel;
            panel.SetData();
        }
        else if (type == CruciataShadowEvent.ON_BOX_INFO.ToString())
        {
            //显示宝箱
            CruciataGodFuBenVO fubenInfo = data as CruciataGodFuBenVO;
            // Treasure config is keyed by dungeonId; without an entry, no reward window opens.
            Common_treasureData outPutData = DATA.GetItemInFileById("common_treasure", fubenInfo.dungeonId) as Common_treasureData;
            if (outPutData == null)
            {
                return;
            }

            ActivityRewardPanel panel = WindowStack.Instance.OpenWindow(WindowResId.ActivityRewardPanel, this, false) as ActivityRewardPanel;
            panel.SetOutputId(outPutData.output_id, LS.Str(outPutData.treasure_name), false);
        }
        else if (type == CruciataShadowEvent.ON_SELECT_ENEMY_INFO.ToString())
        {
            //显示详情
            CruciataShadowTipsPanel panel = WindowStack.Instance.OpenWindow(WindowResId.CruciataShadowTipsPanel, this, false) as CruciataShadowTipsPanel;
            CruciataGodFuBenVO fubenInfo = data as CruciataGodFuBenVO;
            panel.SetData(fubenInfo.dungeonId);
        }
        else if (type == CruciataShadowEvent.ON_GO_INTO_BATTLE.ToString())
        {
            //出发
            goBattleData = data as CruciataGodFuBenVO;
            // Stores the dungeon, sets the fight callback and battle type, records this panel as
            // the scene to return to, and opens the lineup window. lastOnBattleData is read again
            // by SetFuBenValue to reopen that dungeon's tier.
            AudioManager.Play(AudioEnum.Audio_First_Window);
            GlobalData.StartFightFun = FightCallFun;
            GameCommonValue.Battle = BattleType.CruciataShaowWar;//神爻战
            ApplicationGlobal.gameController.LastSceneWindow = WindowResId.CruciataShadowPanel;
            WindowStack.Instance.OpenWindow(WindowResId.BattleLineupPanel, this, false);
            GlobalData.CruciataGodDataMng.lastOnBattleData = goBattleData;
        }
    }

    /// <summary>
    /// Assigned to GlobalData.StartFightFun when a battle is started; it sends the fight request
    /// for goBattleData's dungeon.
    /// </summary>
    private void FightCallFun()
    {
        CruciataShadowModel.Instance.CG_WAR_GOD_FIGHT(goBattleData.dungeonId);
    }

    /// <summary>
    /// Does nothing if the same card is passed again. Otherwise it clears the old card's flag and
    /// redraws its row, then flags the new card, snapshots CardItemNum into curSelectNum, redraws
    /// the row and plays the card sound.
    /// </summary>
    private void UpdateSelected(CruciataGodCardVO value)
    {
        if (curTroopData != value)
        {
            if (curTroopData != null)
            {
                curTroopData.isSelect = false;
                cardListData.UpdateItem(curTroopData);
            }

            curTroopData = value;
            curTroopData.isSelect = true;
            curSelectNum = curTroopData.cardVo.CardItemNum;
            cardListData.UpdateItem(curTroopData);

            AudioManager.Play(AudioEnum.Audio_Slide_Card);
        }
    }
    #endregion

    #region 选神将类型
    private void OnToggleAll()
    {
        // onChange also fires when the toggle turns off, so the list is refilled only when it
        // turns on.
        if (toggleAll.value)
        {
            AudioManager.Play(AudioEnum.Audio_Label_Switching);

            cardListData.Clear();

            for (int i = 0; i < allCardData.Count; i++)
            {
                cardListData.Add(allCardData[i]);
            }

            troopListContent.DataProvider = cardListData;

            if (isFirstOpen)
            {
                ScrollSelect(curTroopIndex);
                isFirstOpen = false;
            }
        }
    }

    /// <summary>
    /// Refills the card list with the cards whose fixed TroopType equals type; if there are none,
    /// the list is left empty.
    /// </summary>
    private void ChooseTroopType(int type)
    {
        cardListData.Clear();

        List<CruciataGodCardVO> typeList = allCardData.Where(i=> i.cardVo.FixedData.TroopType == type).ToList();

        for (int i = 0; i < typeList.Count; i++)
        {
            cardListData.Add(typeList[i]);
        }

        troopListContent.DataProvider = cardListData;
    }

    /// <summary>
    /// The first troop toggle found on, in the order Bu, Qi, Gong, Sys, Anim, Build, picks type 1,
    /// 2, 3, 4, 6 or 8. If none is on, only the sound plays.
    /// </summary>
    private void OnToggleTroop()
    {
        AudioManager.Play(AudioEnum.Audio_Label_Switching);

        if (toggleBu.value)
        {
            ChooseTroopType(1);
        }
        else if (toggleQi.value)
        {
            ChooseTroopType(2);
        }
        else if (toggleGong.value)
        {
            ChooseTroopType(3);
        }
        else if (toggleSys.value)
        {
            ChooseTroopType(4);
        }
        else if (toggleAnim.value)
        {
            ChooseTroopType(6);
        }
        else if (toggleBuild.value)
        {
            ChooseTroopType(8);
        }
    }
    #endregion

    #region 选难度类型
    /// <summary>
    /// A click is ignored when the tier is already shown or while lockCount is above zero; the
    /// other two tier handlers follow the same pattern.
    /// </summary>
    private void onSelectSimple(GameObject go)
    {
        if (levelType == 1 || lockCount != 0)
        {
            return;
        }
        levelType = 1;
        StartCoroutine(ChooseTypeInFuBen(levelType));
        AudioManager.Play(AudioEnum.Audio_Label_Switching);
    }

    private void onSelectDifficult(GameObject go)
    {
        if (levelType == 2 || lockCount != 0)
        {
            return;
        }
        levelType = 2;
        StartCoroutine(ChooseTypeInFuBen(levelType));
        AudioManager.Play(AudioEnum.Audio_Label_Switching);
    }

    private void onSelectElite(GameObject go)
    {
        if (levelType == 3 || lockCount != 0)
        {
            return;
        }
        levelType = 3;
        StartCoroutine(ChooseTypeInFuBen(levelType));
        AudioManager.Play(AudioEnum.Audio_Label_Switching);
    }

    /// <summary>
    /// Exactly one selection sprite is shown for type 1 to 3, and none for any other value.
    /// </summary>
    private void SetLevelsSp(int type)
    {
        spSimpleSelect.gameObject.SetActive(type == 1);
        spDiffiSelect.gameObject.SetActive(type == 2);
        spEliteSelect.gameObject.SetActive(type == 3);
    }

    /// <summary>
    /// type is the card's highest reached tier. A tab is enabled when type reaches that tier and
    /// the player level meets its limit; with limits 10/20/30, type 2 and player level 25 enable
    /// simple and difficult but not elite. The lock sprites and limit labels show for the tabs that
    /// stay disabled.
    /// </summary>
    private void SetFuBenValue(int type)
    {
        levelType = type;

        toggleSimple.isEnabled = type >= 1 && !(GlobalData.PlayerVo.Level < allTypeLimit[0]);
        toggleDifficult.isEnabled = type >= 2 && !(GlobalData.PlayerVo.Level < allTypeLimit[1]);
        toggleElite.isEnabled = type == 3 && !(GlobalData.PlayerVo.Level < allTypeLimit[2]);

        CruciataGodFuBenVO info = GlobalData.CruciataGodDataMng.lastOnBattleData;

        // After a battle with this card, the tier is ceil(layers / 3): layers 4, 5 and 6 give 2,
        // and layers 7 gives 3. lastOnBattleData is then cleared, so this happens only once.
        if (info != null && info.cardId == curTroopData.cardId && info.dungeonId > 0)
        {
            //路过此布阵  进入failNum所在阶段
            int failNum = info.layers % 3 == 0 ? info.layers / 3 : info.layers / 3 + 1;

            StartCoroutine(ChooseTypeInFuBen(failNum));

            levelType = failNum;
            GlobalData.CruciataGodDataMng.lastOnBattleData = null;
        }
        else
        {
            //是否设置为上次打开的时间
            StartCoroutine(ChooseTypeInFuBen(levelType));
        }

        //判断是否达开放等级
        lblSimpleLimit.gameObject.SetActive(!(type >= 1 && !(GlobalData.PlayerVo.Level < allTypeLimit[0])));
        // The requirement text shows only when the player level is too low. The difficult and
        // elite labels below also show the wargod_15 text when the level is met but the card is
        // isLock.
        lblSimpleLimit.text = GlobalData.PlayerVo.Level >= allTypeLimit[0] ? string.Empty : string.Format(LS.Str("wargod_13"), allTypeLimit[0]);

        lblDiffuictLimit.gameObject.SetActive(!(type >= 2 && !(GlobalData.PlayerVo.Level < allTypeLimit[1])));
        lblDiffuictLimit.text = GlobalData.PlayerVo.Level >= allTypeLimit[1] ? curTroopData.isLock ? string.Format(LS.Str("wargod_15"), LS.Str("wargod_05")) : string.Empty : string.Format(LS.Str("wargod_13"), allTypeLimit[1]);

        lblEliteLimit.gameObject.SetActive(!(type >= 3 && !(GlobalData.PlayerVo.Level < allTypeLimit[2])));
        lblEliteLimit.text = GlobalData.PlayerVo.Level >= allTypeLimit[2] ? curTroopData.isLock ? string.Format(LS.Str("wargod_15"), LS.Str("wargod_06")) : string.Empty : string.Format(LS.Str("wargod_13"), allTypeLimit[2]);

        spSimpleLock.gameObject.SetActive(!(type >= 1 && !(GlobalData.PlayerVo.Level < allTypeLimit[0])));
        spDifficultLock.gameObject.SetActive(!(type >= 2 && !(GlobalData.PlayerVo.Level < allTypeLimit[1])));
        spEliteLock.gameObject.SetActive(!(type >= 3 && !(GlobalData.PlayerVo.Level < allTypeLimit[2])));
    }

    /// <summary>
    /// The selection sprite and the list contents change at once, while the data provider is
    /// assigned one frame later. Rows come from warGodList entries whose degree equals type, with 0
    /// read as 1.
    /// </summary>
    private IEnumerator ChooseTypeInFuBen(int type)
    {
        SetLevelsSp(type);

        cruciataListData.Clear();

        List<CruciataGodFuBenVO> cruciataList = curTroopData.warGodList.Where(a => a.degree == (type == 0 ? 1 : type)).ToList();

        for (int i = 0; i < cruciataList.Count; i++)
        {
            cruciataListData.Add(cruciataList[i]);
        }

        yield return null;
        cruciataListContent.DataProvider = cruciataListData;
    }
    #endregion

    #region 每一层数据接口调用
    //请求援军信息成功
    private void SeekHelpCallBack(C2068_GC_WAR_GOD_SEEK_HELP data)
    {
        // Only the first row with a matching dungeonId is updated, and its redraw shows the new
        // seekHelpEndTime.
        for (int i = 0; i < cruciataListData.Count; i++)
        {
            if ((cruciataListData[i] as CruciataGodFuBenVO).dungeonId == data.dungeonId)
            {
                (cruciataListData[i] as CruciataGodFuBenVO).seekHelpEndTime = data.time;
                cruciataListData.UpdateItem(cruciataListData[i]);
                break;
            }
        }
    }
    //推送援军回应结果
    private void PushResultCallBack(C2068_GC_WAR_GOD_PUSH_HELP_RESULT data)
    {
        // Nothing happens while the dungeon list is empty. A logType of -1 leaves the info text
        // empty; any other value takes its text from war_god_log and fills in the message
        // parameters.
        if (cruciataListData != null && cruciataListData.Count > 0)
        {
            War_god_logData tipsData = null;

            if (data.logType != -1)
            {
                tipsData = (War_god_logData)DATA.GetItemInFileById("war_god_log", data.logType);
            }

            for (int i = 0; i < cruciataListData.Count; i++)
            {
                if ((cruciataListData[i] as CruciataGodFuBenVO).dungeonId == data.dungeonId)
                {
                    CruciataGodFuBenVO info = cruciataListData[i] as CruciataGodFuBenVO;
                    info.boxCount = data.boxCount;
                    info.seekHelpResponeTime = 0;
                    info.info = tipsData == null ? string.Empty : GameTextResolve.TextParseKey(LS.Str(tipsData.info), data.textParamsMap);

                    // A successful help sets the dungeon to three stars.
                    if (data.isSuccess == 1)
                    {
                        info.curStar = 3;
                    }

                    cruciataListData[i] = info;
                    cruciataListData.UpdateItem(cruciataListData[i]);
                    break;
                }
            }

            // The same values are written into the card's own warGodList entry.
            for (int i = 0; i < curTroopData.warGodList.Count; i++)
            {
                if (curTroopData.warGodList[i].dungeonId == data.dungeonId)
                {
                    curTroopData.warGodList[i].info = tipsData == null ? string.Empty : GameTextResolve.TextParseKey(LS.Str(tipsData.info), data.textParamsMap);
                    curTroopData.warGodList[i].boxCount = data.boxCount;
                    curTroopData.warGodList[i].seekHelpResponeTime = 0;
                    if (data.isSuccess == 1)
                    {
                        curTroopData.warGodList[i].curStar = 3;
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// index is used both as a row of ListChildren and as an entry of cruciataListData, so the two
    /// must be in the same order. The coroutine waits for as long as ShowStarByNum reports.
    /// </summary>
    private IEnumerator PlayFuBenStarAnim(int index)
    {
        float waitTime = 0f;
        (cruciataListContent.ListChildren[index]).GetComponent<UICruciataShadowItem>().ShowStarByNum((cruciataListData[index] as CruciataGodFuBenVO).curStar, out waitTime);
        yield return new WaitForSeconds(waitTime);
    }

    //购买出征令回调
    private void PlayBuyTokenAnim(int data)
    {
        StartCoroutine(PlayBuyTokenEffect(data));
    }

    /// <summary>
    /// Plays a 2 s effect on the panel, which holds lockCount for that time. After 0.8 s it counts
    /// the label up to the new value and stores that value as tokenCount.
    /// </summary>
    private IEnumerator PlayBuyTokenEffect(int data)
    {
        PlayLockEffect("Effects/YT_pre/Effect_ZYHDzhaomu", transform, 2,false);

        yield return new WaitForSeconds(0.8f);
        PlayBoomNumAnim(data);
        GlobalData.CruciataGodDataMng.BaseData.tokenCount = data;
    }

    //解锁下一层回调
    private void PushNextCallBack(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK data)
    {
        // The tiers of dungeonId - 1 and dungeonId are compared. A missing previous entry counts
        // as tier 0, so an unlock in tier 1 with no earlier dungeon is treated as a tier change.
        War_god_dungeonData dungenoData = DATA.GetItemInFileById("war_god_dungeon", data.dungeonId - 1) as War_god_dungeonData;
        int upLevel = dungenoData == null ? 0 : dungenoData.degree;

        int pushLevel = (DATA.GetItemInFileById("war_god_dungeon", data.dungeonId) as War_god_dungeonData).degree;

        // On a tier change, the matching tab plays the unlock effect, levelType moves to that
        // tier, and SetFuBenValue reloads the list before the row animation. For example, dungeon
        // degrees 1 then 2 select the difficult tab.
        if (pushLevel != upLevel)
        {
            if (pushLevel == 1)
            {
                PlayLockEffect("Effects/YT_pre/Effect_ZSjiesuo01", toggleSimple.transform, 1.5f,true);
                levelType = 1;
            }
            else if (pushLevel == 2)
            {
                PlayLockEffect("Effects/YT_pre/Effect_ZSjiesuo01", toggleDifficult.transform, 1.5f,true);
                levelType = 2;
            }
            else if (pushLevel == 3)
            {
                PlayLockEffect("Effects/YT_pre/Effect_ZSjiesuo01", toggleElite.transform, 1.5f,true);
                levelType = 3;
            }
            isLockNanDu = true;
            SetFuBenValue(levelType);
            StartCoroutine(CraciataLockAnim(data));
        }
        else
        {
            isLockNanDu = false;
            StartCoroutine(CraciataLockAnim(data));
        }
    }

    /// <summary>
    /// Waits 1 s after a tier change and 0.2 s otherwise. It then plays the unlock effect on the
    /// matching row, applies the pushed data, sets isLock and redraws the row, and applies the same
    /// data to the card's warGodList entry. With an empty list, the first yield only adds a
    /// one-frame wait.
    /// </summary>
    private IEnumerator CraciataLockAnim(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK data)
    {
        if (cruciataListData == null || cruciataListData.Count == 0)
        {
            yield return null;
        }

        yield return new WaitForSeconds(isLockNanDu ? 1f : 0.2f);
        isLockNanDu = false;

        for (int i = 0; i < cruciataListData.Count; i++)
        {
            if ((cruciataListData[i] as CruciataGodFuBenVO).dungeonId == data.dungeonId)
            {
                PlayLockEffect("Effects/YT_pre/Effect_ZSjiesuo02", cruciataListContent.ListChildren[i].transform, 1.5f, true);
                (cruciataListData[i] as CruciataGodFuBenVO).PushFuBenData(data);
                (cruciataListData[i] as CruciataGodFuBenVO).isLock = true;
                cruciataListData.UpdateItem(cruciataListData[i]);
                break;
            }
        }

        for (int i = 0; i < curTroopData.warGodList.Count; i++)
        {
            if (curTroopData.warGodList[i].dungeonId == data.dungeonId)
            {
                curTroopData.warGodList[i].PushFuBenData(data);
                break;
            }
        }
    }

    /// <summary>
    /// Each call raises lockCount at once and lowers it through PlayEffectFinish after the same
    /// delayTime the effect runs for, so input is blocked for delayTime, 3 s by default.
    /// </summary>
    private void PlayLockEffect(string name, Transform trans, float delayTime = 3f, bool isPlayAudio = false)
    {
        SingletonMono<GameBehaviourUtils>.Instance.PlayEffect(name, trans, delayTime);
        SingletonMono<GameBehaviourUtils>.Instance.DelayAction(PlayEffectFinish, delayTime);

        lockCount++;

        if (isPlayAudio)
        {
            AudioManager.Play(AudioEnum.WarGod_lock_10114);
        }
    }

    private void PlayEffectFinish()
    {
       lockCount--;
    }

    /// <summary>
    /// Replays a stored unlock when the panel opens. upLayer becomes the previous dungeon's row
    /// within its tier: layers%3 of 0 gives 2, and any other value gives layers%3 - 1, so layers 4,
    /// 5 and 6 give 0, 1 and 2.
    /// </summary>
    private IEnumerator UpdateNewData(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK dungeonData)
    {

        War_god_dungeonData upDungenoData = DATA.GetItemInFileById("war_god_dungeon", dungeonData.dungeonId - 1) as War_god_dungeonData;
        int upLevel = upDungenoData == null ? 0 : upDungenoData.degree;

        int pushLevel = (DATA.GetItemInFileById("war_god_dungeon", dungeonData.dungeonId) as War_god_dungeonData).degree;

        int upLayer = dungeonData.dungeonId - 1;
        for (int i = 0; i < cruciataListData.Count; i++)
        {
            if ((cruciataListData[i] as CruciataGodFuBenVO).dungeonId == upLayer)
            {
                upLayer = (cruciataListData[i] as CruciataGodFuBenVO).layers % 3 == 0 ? 2 : (cruciataListData[i] as CruciataGodFuBenVO).layers % 3 - 1;
            }

            if ((cruciataListData[i] as CruciataGodFuBenVO).dungeonId == dungeonData.dungeonId)
            {
                (cruciataListData[i] as CruciataGodFuBenVO).isLock = false;
                // The new row is unlocked and redrawn first. Then, after 1.2 s on a tier change or
                // 0.5 s otherwise, the previous row's stars animate, except when the new dungeon
                // is the first of its tier (layers%3 == 1).
                cruciataListData.UpdateItem(cruciataListData[i]);

                yield return new WaitForSeconds(pushLevel != upLevel ? 1.2f : 0.5f);

                if ((cruciataListData[i] as CruciataGodFuBenVO).layers % 3 != 1)
                {
                    StartCoroutine(PlayFuBenStarAnim(upLayer));
                    yield return new WaitForSeconds(1f);
                }

                // Hands the same data to PushNextCallBack, which plays the tab and row unlock
                // effects.
                PushNextCallBack(dungeonData);
                break;
            }
        }
    }

    //推送扫荡回调
    private void PushSweepCallBack(C2068_GC_WAR_GOD_SWEEP data)
    {
        // The sweep is animated in a coroutine, so the 1.6 s wait does not block the message
        // handler.
        StartCoroutine(PlaySweepAnim(data));
    }

    private IEnumerator PlaySweepAnim(C2068_GC_WAR_GOD_SWEEP data)
    {
        for (int i = 0; i < cruciataListData.Count; i++)
        {
            if ((cruciataListData[i] as CruciataGodFuBenVO).dungeonId == data.dungeonId)
            {
                // The sweep adds to lockCount, so input stays blocked for the 1.6 s animation and
                // its share is then released. Counts left by other effects are kept.
                lockCount++;
                (cruciataListData[i] as CruciataGodFuBenVO).isPlaySao = true;
                cruciataListData.UpdateItem(cruciataListData[i]);
                yield return new WaitForSeconds(1.6f);

                lockCount--;
                // One token is taken off locally and the label recoloured before the sweep result
                // is applied to the row.
                GlobalData.CruciataGodDataMng.BaseData.tokenCount -= 1;
                lblRecruitNum.color = GlobalData.CruciataGodDataMng.BaseData.tokenCount > 0 ? Color.green : Color.red;
                lblRecruitNum.text = GlobalData.CruciataGodDataMng.BaseData.tokenCount.ToString();
                (cruciataListData[i] as CruciataGodFuBenVO).SweepFuBenData(data);
                cruciataListData.UpdateItem(cruciataListData[i]);
                break;
            }
        }
    }

    //领取宝箱回调
    private void GetDungeonBoxCallBack(C2068_GC_WAR_GOD_GET_DUNGEON_BOX data)
    {
        // layer stays 0 when no row matches.
        int layer = 0;

        for (int i = 0; i < cruciataListData.Count; i++)
        {
            if ((cruciataListData[i] as CruciataGodFuBenVO).dungeonId == data.dungeonId)
            {
                (cruciataListData[i] as CruciataGodFuBenVO).boxCount = data.boxCount;
                layer = (cruciataListData[i] as CruciataGodFuBenVO).layers;

                cruciataListData.UpdateItem(cruciataListData[i]);
                break;
            }
        }

        // Chest type = position within the tier + 3: layer 4 gives 4, and layer 6 or 0 gives 6.
        int typeId = (layer%3==0?3:(layer%3)) + 3;
        // Gets the snapshot from before the redraw; curSelectNum is taken again from the card
        // afterwards.
        OpenTreasure(curTroopData, data, typeId, curSelectNum);

        for (int i = 0; i < cardListData.Count; i++)
        {
            if ((cardListData[i] as CruciataGodCardVO).cardId == curTroopData.cardId)
            {
                cardListData.UpdateItem(cardListData[i]);
                curSelectNum = curTroopData.cardVo.CardItemNum;
                break;
            }
        }
    }

    /// <summary>
    /// Opens the chest window for the dungeon's treasure, or reuses one already open. It stops
    /// silently if the treasure config or its output is missing.
    /// </summary>
    private void OpenTreasure(System.Object data, C2068_GC_WAR_GOD_GET_DUNGEON_BOX dataBox, int typeId, short upNum)
    {
        Common_treasureData treasureData = DATA.GetItemInFileById("common_treasure", dataBox.dungeonId) as Common_treasureData;

        if (treasureData == null)
        {
            return;
        }

        OutputDataVO output = GlobalData.OutputDataMng.GetNewOutPut(treasureData.output_id.ToString());

        if (output == null)
        {
            return;
        }

        Dictionary<int, byte> cardsMark = Util.Instance.CheckCardResolveMark(treasureData.output_id);

        OpenTreasureChestsPanel panel = WindowStack.Instance.GetWindow(WindowResId.OpenTreasureChestsPanel) as OpenTreasureChestsPanel;

        if (panel == null)
        {
            panel = WindowStack.Instance.OpenWindow(WindowResId.OpenTreasureChestsPanel, this, false) as OpenTreasureChestsPanel;
        }

        //关闭开宝箱窗口继续调用的方法
        panel.goOnOpenTreasurChest = GoOnGetDungeonBox;
        // Closing the chest window can call GoOnGetDungeonBox, which requests another box for the
        // same dungeon.
        panel.SetTreasureChestsData((TreasureChestType)typeId, LS.Str(treasureData.treasure_name), dataBox.dungeonId, dataBox.boxCount, treasureData.output_id, cardsMark);
    }

    //继续开宝箱
    private void GoOnGetDungeonBox(int dungeonId)
    {
        // Sends another box request for the given dungeon.
        CruciataShadowModel.Instance.CG_WAR_GOD_GET_DUNGEON_BOX(dungeonId);
    }

    //购买挑战次数回调
    private void BuyCruCountCallBack(C2068_GC_WAR_GOD_BUY_DUNGEON data)
    {
        // leftCount comes from the message, while buyCount is counted up locally by one for each
        // reply.
        for (int i = 0; i < cruciataListData.Count; i++)
        {
            if ((cruciataListData[i] as CruciataGodFuBenVO).dungeonId == data.dungeonId)
            {
                (cruciataListData[i] as CruciataGodFuBenVO).leftCount = data.leftCount;
                (cruciataListData[i] as CruciataGodFuBenVO).buyCount += 1;

                cruciataListData.UpdateItem(cruciataListData[i]);
                break;
            }
        }
    }

    //领取援兵宝箱
    private void ClickGetBox(GameObject go)
    {
        // A box not yet claimed is requested only when helpCount is at least 3; below that the
        // click does nothing. A claimed box shows the wargod_28 error.
        if (GlobalData.CruciataGodDataMng.BaseData.helpBoxIsGet == 0)
        {
            if (GlobalData.CruciataGodDataMng.BaseData.helpCount >= 3)
            {
                CruciataShadowModel.Instance.CG_WAR_GOD_GET_HELP_BOX();
                AudioManager.Play(AudioEnum.Audio_Open_boxes);
            }
        }
        else
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("wargod_28"));
            AudioManager.Play(AudioEnum.Audio_Button_Click);
        }
    }

    private void GetHelpBoxCallBack(int data)
    {
        // Stores the claim flag exactly as the message reports it.
        GlobalData.CruciataGodDataMng.BaseData.helpBoxIsGet = data;
    }

    private void AddChatItemCallBack(C2068_GC_WAR_GOD_PUSH_LOG data)
    {
        // The pushed log is copied into a listWarGodLog, so pushed and stored entries go through
        // the same CreateRender path.
        listWarGodLog logData = new listWarGodLog();
        logData.id = data.id;
        logData.logType = data.logType;
        logData.textParamsMap = data.textParamsMap;
        logData.logEndTime = data.logEndTime;
        logData.logTime = data.logTime;
        logData.playerId = data.playerId;

        CreateRender(logData);
    }

    private void PushHelpCallBack(C2068_GC_WAR_GOD_PUSH_HELP data)
    {
        // The first matching row gets the helper's name in its info text and the pushed help time.
        for (int i = 0; i < cruciataListData.Count; i++)
        {
            if ((cruciataListData[i] as CruciataGodFuBenVO).dungeonId == data.dungeonId)
            {
                (cruciataListData[i] as CruciataGodFuBenVO).info = string.Format(LS.Str("wargod_23"), data.playerName);
                (cruciataListData[i] as CruciataGodFuBenVO).seekHelpResponeTime = data.helpTime;
                cruciataListData.UpdateItem(cruciataListData[i]);
                break;
            }
        }
    }
    #endregion
}
