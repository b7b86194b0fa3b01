/*
 * Drives the ranked qualifying window: it finds and wires its widgets, keeps four chest displays
 * (wood, gold, timer and win-streak) in step with the lists and timers on
 * GlobalData.QualifyingMng, and runs a matchmaking tick. Initialize must run first; it subscribes
 * handlers to Messenger events, and Dispose removes the same handlers, unregisters the match tick
 * and frees the five rendered models. A match begins in OnMatchClick, passes through the lineup
 * window and FightCallFun into OnMatchStart, and ShowTime then counts ticks until it sends the
 * match request or gives up; OnCancelSuccess restores the idle view. On WINDOW_UPDATE, UpdateView
 * compares the grade at QualifyingData.rankId with the one at updateId to choose promotion,
 * demotion or star animations, then copies updateId into rankId. Chest clicks either request the
 * first stored chest id or open a reward preview, and the server reply is handled by
 * UpateTreasureData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class QualifyingViewControl : WindowControl
{
    #region CP ATTs...
    private UIButton matchBtn;
    private UIButton rankButton;
    private UIButton tipButton;
    private UIButton cardsButton;
    private UIButton seasonButton;

    private GameObject effectMatch;
    private GameObject effectStar;
    private GameObject infoContainer;
    private GameObject matchBg;
    private GameObject maskGo;
    private GameObject timeGo;
    private GameObject textrueObj;
    private GameObject flyWoodStar;
    private GameObject flyGoldStar;
    private GameObject flyWinStar;

    private GameObject seasonEffectObj;

    private GameObject winIconObj;

    private GameObject btnWood;
    private GameObject btnGlod;
    private GameObject btnTimer;
    private GameObject btnWin;

    private GameObject woodTimerObj;
    private GameObject winTimerObj;
    private GameObject objSet;
    private GameObject boxThreeGlow;
    private GameObject boxSixGlow;
    private GameObject boxNightGlow;

    private UISprite spriteMatchBtn;
    private UISprite distanceBg;
    private UISprite goldHint;
    private UISprite conWinHint;
    private UISprite matchTex;
    private UISprite woodHint;

    private UILabel labelTime;
    private UILabel timeTitle;
    private UILabel rankTex;
    private UILabel winNumTex;
    private UILabel winPressTex;
    private UILabel winHint;
    private UILabel winGetCount;
    private UILabel woodCount;
    private UILabel goldCount;
    private UILabel conWinCount;
    private UILabel distanceInfo;
    private UILabel winTimer;
    private UILabel timerTex;
    private UILabel labelTitle;
    private UILabel labelRanks;
    private UILabel woodTimerHint;
    private UILabel texLabel;
    private UILabel lblWordMatching;

    private UITexture distanceIcon;
    private UITexture texureBg;
    private UITexture distanceObjParent;
    private UITexture timerParentTexture;
    private UITexture goldParentTexture;
    private UITexture woodParentTexture;
    private UITexture conWinParentTexture;

    /// <summary>
    /// Shows the countdown for the timer chest; it is added to the window's own GameObject in
    /// Initialize and started by InitCountDownState.
    /// </summary>
    private Clock timerClock;
    /// <summary>
    /// woodClock and woodCdClock are both added to woodTimerObj, and each drives a different label
    /// (woodTimerHint and texLabel).
    /// </summary>
    private Clock woodClock;
    private Clock woodCdClock;
    private Clock winClock;

    /// <summary>
    /// Holds the five star sprites in order Sprite1 to Sprite5, so element i stands for star i+1;
    /// UpdateStar and PlayStarEffect index into it.
    /// </summary>
    private List<UISprite> spriteStars = new List<UISprite>();

    // times for qualifying matching 
    private int time = 1;

    /// <summary>
    /// Reference to GlobalData.QualifyingMng taken in Initialize; rankId in it is the grade now on
    /// screen and updateId the latest one, and UpdateView compares the two.
    /// </summary>
    private Civil.Data.Conq.QualifyingData QualifyingData;

    /// <summary>
    /// The repeating ShowTime task; it is unregistered before each new registration and on cancel
    /// and Dispose, so at most one loop is kept in this field.
    /// </summary>
    private TimerTask timerTask;

    private TreasureWindowModel woodTreasureModel;
    private TreasureWindowModel timerTreasureModel;
    private TreasureWindowModel glodTreasureModel;
    private DistanceInToModel disctanceInToModel;
    private TreasureConWinModel conWinTreasureModel;

    /// <summary>
    /// Timer-chest countdown in seconds, taken from the millisecond value cbResetTime.
    /// </summary>
    private long countDowmTime;
    /// <summary>
    /// Background music id picked when matching starts.
    /// </summary>
    private int index;
    /// <summary>
    /// True while a match search is running; OnMatchClick uses it to decide between starting and
    /// cancelling.
    /// </summary>
    private bool isStaringMatch;

    #endregion

    public QualifyingPanel qualifyingPanel;

    TweenAlpha twAlpha;

    #region on inits...

    /// <summary>
    /// Looks up every widget by name, writes the localised texts, adds the four Clock components,
    /// collects the star sprites, builds the rendered models and subscribes the Messenger handlers.
    /// The names passed to Find for the four chest objects are the same names OnClickTreasure
    /// switches on, so renaming one needs both places changed.
    /// </summary>
    public override void Initialize()
    {
        QualifyingData = GlobalData.QualifyingMng;
        matchBtn = this.Find("btnMatch") as UIButton;
        rankButton = this.Find("btnRank") as UIButton;
        tipButton = this.Find("btnTimeTip") as UIButton;
        cardsButton = this.Find("btnCards") as UIButton;
        seasonButton = this.Find("btnSeason") as UIButton;
        //gameObjects Find
        infoContainer = this.Find("containerObj") as GameObject;
        matchBg = this.Find("matchBgObj") as GameObject;
        maskGo = this.Find("spriteMaskobj") as GameObject;
        timeGo = this.Find("timePanelObj") as GameObject;
        textrueObj = this.Find("matchFrameObj") as GameObject;
        winIconObj = this.Find("winIconObj") as GameObject;

        btnWood = this.Find("woodTreasureObj") as GameObject;
        btnWin = this.Find("conWinTreasureObj") as GameObject;
        btnGlod = this.Find("globTreasureObj") as GameObject;
        btnTimer = this.Find("timerTresureObj") as GameObject;

        woodTimerObj = this.Find("lblBgObj") as GameObject;
        winTimerObj = this.Find("conWinTimerObj") as GameObject;
        objSet = this.Find("treasureObj") as GameObject;

        boxThreeGlow = this.Find("boxglow3") as GameObject;
        boxSixGlow = this.Find("boxglow6") as GameObject;
        boxNightGlow = this.Find("boxglow9") as GameObject;

        //uisprite Finds                
        spriteMatchBtn = this.Find("spriteMatch") as UISprite;
        distanceBg = this.Find("spriteDisanceBg") as UISprite;
        woodHint = this.Find("spriteWoodHint") as UISprite;
        goldHint = this.Find("spriteGoldHint") as UISprite;
        conWinHint = this.Find("spriteWinHint") as UISprite;
        matchTex = this.Find("spriteTex") as UISprite;
        labelTime = this.Find("lblTime") as UILabel;
        timeTitle = this.Find("lblHint") as UILabel;
        rankTex = this.Find("lblIntergal") as UILabel;
        winNumTex = this.Find("lblWinNum") as UILabel;
        winPressTex = this.Find("lblPressTex") as UILabel;
        winHint = this.Find("lbllTex") as UILabel;
        winGetCount = this.Find("lblConWinCount") as UILabel;
        woodCount = this.Find("lblWoodTreasureNum") as UILabel;
        goldCount = this.Find("lblGoldtreasureNum") as UILabel;
        conWinCount = this.Find("lblWintreasureNum") as UILabel;
        distanceInfo = this.Find("lblDisance") as UILabel;
        winTimer = this.Find("lblwinTimerTex") as UILabel;
        timerTex = this.Find("lblTimerTex") as UILabel;
        labelTitle = this.Find("lblTitle") as UILabel;
        labelRanks = this.Find("lblRank") as UILabel;
        woodTimerHint = this.Find("lblTex") as UILabel;
        texLabel = this.Find("texLabel") as UILabel;
        lblWordMatching = this.Find("lblWordMatch") as UILabel;
        // The alpha tween on the matching label is replayed by SetWordMatchingLabel to fade each
        // new talk line in.
        twAlpha = lblWordMatching.GetComponent<TweenAlpha>();

        (this.Find("lblwinTex") as UILabel).text = LS.Str("ex_paiweisai_liansheng");
        (this.Find("lblConWin") as UILabel).text = LS.Str("ex_paiweisai_lianshengbaoxiang");
        (this.Find("lblTreasureTex") as UILabel).text = LS.Str("ex_paiweisai_huangjinbaoxiang");

        //uitexture find
        distanceIcon = this.Find("distanceIcon") as UITexture;
        texureBg = this.Find("textureBg") as UITexture;
        distanceObjParent = this.Find("distanceParent") as UITexture;
        timerParentTexture = this.Find("parentTexture") as UITexture;
        goldParentTexture = this.Find("objGoldParent") as UITexture;
        woodParentTexture = this.Find("woodTextureobj") as UITexture;
        conWinParentTexture = this.Find("winTextureObj") as UITexture;

        // The counter label starts at the field's initial value of 1, the same value
        // OnCancelSuccess resets it to.
        labelTime.text = time.ToString();
        woodTimerHint.text = LS.Str("paiweisai_kaiqi");
        labelRanks.text = LS.Str("conquest_btn_rank");
        labelTitle.text = LS.Str("file_cs_mainpaiweisai");
        timeTitle.text = LS.Str("conquest_times_title");
        (this.Find("btnCardsLabel") as UILabel).text = LS.Str("paiweisai_tujian");
        // woodCdClock and woodClock share woodTimerObj, and winClock sits on winTimerObj, so each
        // countdown lives on the object of the label it updates.
        woodCdClock = woodTimerObj.AddComponent<Clock>();
        timerClock = gameObject.AddComponent<Clock>();
        winClock = winTimerObj.AddComponent<Clock>();
        woodClock = woodTimerObj.AddComponent<Clock>();

        // Loop bounds 1 to 5 give five sprites; UpdateStar and PlayStarEffect read spriteStars by
        // position, so this count limits how many stars can be shown.
        for (int i = 1; i <= 5; i++)
        {
            UISprite spriteStar = transform.FindChild("Center/Container/StarContainer/Sprite" + i).GetComponent<UISprite>();
            spriteStars.Add(spriteStar);
        }
        // The talk table is read here and again lazily in SetWordMatchingLabel if this lookup left
        // it null.
        talkData = DATA.GetItemsByFilename("qualifying_talk") as Dictionary<int, object>;
        // LoadModelObj does all its work before its only yield, and a coroutine runs up to its
        // first yield when started, so the models exist by the time Initialize returns.
        StartCoroutine(LoadModelObj());
        timeGo.SetActive(false);

        woodHint.gameObject.SetActive(false);
        goldHint.gameObject.SetActive(false);
        conWinHint.gameObject.SetActive(false);
        winTimer.gameObject.SetActive(false);
        texLabel.gameObject.SetActive(false);

        // Each button gets its click handler; the four chest objects share OnClickTreasure, which
        // tells them apart by GameObject name.
        UIEventListener.Get(matchBtn.gameObject).onClick = OnMatchClick;
        UIEventListener.Get(rankButton.gameObject).onClick = OnRankClick;
        UIEventListener.Get(tipButton.gameObject).onClick = OnTipClick;
        UIEventListener.Get(cardsButton.gameObject).onClick = OnCardsClick;
        //add listener
        UIEventListener.Get(btnWood.gameObject).onClick = OnClickTreasure;
        UIEventListener.Get(btnGlod.gameObject).onClick = OnClickTreasure;
        UIEventListener.Get(btnTimer.gameObject).onClick = OnClickTreasure;
        UIEventListener.Get(btnWin.gameObject).onClick = OnClickTreasure;
        UIEventListener.Get(seasonButton.gameObject).onClick = OnOpenSeasonPanel;
        //-------event listener
        Messenger.AddListener<C2006_GC_QUALIFYING_RECEIVE_TREASURE>(QualifyingEvent.RECEIVE_TREASURE.ToString(), UpateTreasureData);
        Messenger.AddListener(QualifyingEvent.cANCEL_SUCCESS.ToString(), OnCancelSuccess);
        Messenger.AddListener(QualifyingEvent.cCHECK_WINDOWS_INIT.ToString(), InitView);
        Messenger.AddListener(QualifyingEvent.WINDOW_UPDATE.ToString(), UpdateView);
        Messenger.AddListener(QualifyingEvent.UPDATE_TIME.ToString(), UpdateCountDown);
        Messenger.AddListener(QualifyingEvent.UPDATE_PUSH_TIME.ToString(), UpdatePushTime);
        Messenger.AddListener(QualifyingEvent.UPDATE_PUSH_WIN_TIME.ToString(), UpdatePushWinTime);
        Messenger.AddListener(QualifyingEvent.UPDATE_AWARD_SEASON.ToString(), OpenSeasonAwardPanel);
    }

    /// <summary>
    /// Undoes Initialize: removes the eight Messenger handlers, stops the match tick and removes
    /// the five models from WindowModelManager.
    /// </summary>
    public override void Dispose()
    {
        Messenger.RemoveListener<C2006_GC_QUALIFYING_RECEIVE_TREASURE>(QualifyingEvent.RECEIVE_TREASURE.ToString(), UpateTreasureData);
        Messenger.RemoveListener(QualifyingEvent.cANCEL_SUCCESS.ToString(), OnCancelSuccess);
        Messenger.RemoveListener(QualifyingEvent.cCHECK_WINDOWS_INIT.ToString(), InitView);
        Messenger.RemoveListener(QualifyingEvent.WINDOW_UPDATE.ToString(), UpdateView);
        Messenger.RemoveListener(QualifyingEvent.UPDATE_TIME.ToString(), UpdateCountDown);
        Messenger.RemoveListener(QualifyingEvent.UPDATE_PUSH_TIME.ToString(), UpdatePushTime);
        Messenger.RemoveListener(QualifyingEvent.UPDATE_PUSH_WIN_TIME.ToString(), UpdatePushWinTime);
        Messenger.RemoveListener(QualifyingEvent.UPDATE_AWARD_SEASON.ToString(), OpenSeasonAwardPanel);
        TimerTaskManager.Instance.UnRegister(timerTask);

        WindowModelManager.GetInstance().RemoveModel(disctanceInToModel);
        WindowModelManager.GetInstance().RemoveModel(timerTreasureModel);
        WindowModelManager.GetInstance().RemoveModel(glodTreasureModel);
        WindowModelManager.GetInstance().RemoveModel(woodTreasureModel);
        WindowModelManager.GetInstance().RemoveModel(conWinTreasureModel);
    }
    /// <summary>
    /// Clock callback for the timer chest; val is the remaining time, cast to int and formatted by
    /// GameUtils.GetStringHourTime.
    /// </summary>
    private void ShowTimer(long val)
    {
        timerTex.gameObject.SetActive(true);
        timerTex.text = GameUtils.GetStringHourTime((int)val, 2);
    }

    /// <summary>
    /// preload the effect windows
    /// </summary>
    private IEnumerator LoadModelObj()
    {
        // distance
        disctanceInToModel = WindowModelManager.GetInstance().AddModel<DistanceInToModel>(distanceObjParent, 1024, 512, 1);
        disctanceInToModel.SetReplaceModelPath("Effects/YT_pre/FX_duanwei");
        disctanceInToModel.modeHolder.transform.localScale = new Vector3(0.0027777778f, 0.0027777778f, 0.0027777778f);
        disctanceInToModel.modeHolder.transform.localPosition = Vector3.zero;
        WindowModelManager.GetInstance().StartRenderer(disctanceInToModel);

        // timer 
        timerTreasureModel = WindowModelManager.GetInstance().AddModel<TreasureWindowModel>(timerParentTexture, 256, 256, 2);
        timerTreasureModel.SetReplaceModelPath("Models/General/900110");
        timerTreasureModel.modeHolder.transform.localScale = new Vector3(0.008f, 0.008f, 0.008f);
        timerTreasureModel.modeHolder.transform.localPosition = Vector3.zero;
        WindowModelManager.GetInstance().StartRenderer(timerTreasureModel);

        // gold
        glodTreasureModel = WindowModelManager.GetInstance().AddModel<TreasureWindowModel>(goldParentTexture, 256, 256, 2);
        glodTreasureModel.SetReplaceModelPath("Models/General/900111");
        glodTreasureModel.modeHolder.transform.localScale = new Vector3(0.008f, 0.008f, 0.008f);
        glodTreasureModel.modeHolder.transform.localPosition = Vector3.zero;
        WindowModelManager.GetInstance().StartRenderer(glodTreasureModel);

        // wood
        woodTreasureModel = WindowModelManager.GetInstance().AddModel<TreasureWindowModel>(woodParentTexture, 256, 256, 2);
        woodTreasureModel.SetReplaceModelPath("Models/General/900109");
        woodTreasureModel.modeHolder.transform.localScale = new Vector3(0.008f, 0.008f, 0.008f);
        woodTreasureModel.modeHolder.transform.localPosition = Vector3.zero;
        WindowModelManager.GetInstance().StartRenderer(woodTreasureModel);

        // winning box
        conWinTreasureModel = WindowModelManager.GetInstance().AddModel<TreasureConWinModel>(conWinParentTexture, 256, 256, 2);
        conWinTreasureModel.SetReplaceModelPath("Effects/YT_pre/Effect_box_paiwei");
        conWinTreasureModel.modeHolder.transform.localScale = new Vector3(0.008f, 0.008f, 0.008f);
        conWinTreasureModel.modeHolder.transform.localPosition = Vector3.zero;
        WindowModelManager.GetInstance().StartRenderer(conWinTreasureModel);

        yield return null;
    }
    #endregion

    #region event handers...
    /// <summary>
    /// open season info view
    /// </summary>
    private void OnOpenSeasonPanel(GameObject go)
    {
        // Opens the season window with qualifyingPanel as its parent.
        WindowStack.Instance.OpenWindow(WindowResId.QualifyingSeasonPanel, qualifyingPanel);
    }

    private void OnCardsClick(GameObject go)
    {
        // Opens the cards window and shows it for the player's highest grade, MyMaxGrade.
        QualifyingCardsPanel cardsPanel = WindowStack.Instance.OpenWindow(WindowResId.QualifyingCardsPanel, qualifyingPanel) as QualifyingCardsPanel;
        cardsPanel.ShowPanel(GlobalData.QualifyingMng.MyMaxGrade);

    }

    private void OnTipClick(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        WindowStack.Instance.OpenWindow(WindowResId.QualifyingTipPanel, qualifyingPanel);
    }

    private void OnRankClick(GameObject go)
    {
        // The rank window opens only when the Rank function is unlocked; otherwise the not-open
        // tip from FunctionOpenVO is shown.
        bool tOpen = GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.Rank);
        if (!tOpen)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(GlobalData.FunctionOpenVO.NotOpenTips(Civil.Data.EFunctions.Rank));
            return;
        }
        RankPanel rankPanel = WindowStack.Instance.OpenWindow(WindowResId.RankPanel, qualifyingPanel) as RankPanel;
        // Opens the rank window on the military-rank page.
        rankPanel.ShowPage((int)Civil.Const.RankSingleType.MILITARY_RANK);
    }

    /// <summary>
    /// open season reward panel
    /// </summary>
    private void OpenSeasonAwardPanel()
    {
        // Handler for UPDATE_AWARD_SEASON; opens the season award tips window.
        WindowStack.Instance.OpenWindow(WindowResId.QualifyingSeasonAwardTipsPanel, qualifyingPanel);
    }

    /// <summary>
    /// match btn click
    /// </summary>
    private void OnMatchClick(GameObject go)
    {
        if (!QualifyingData.isStart)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_ConquestViewControl_0"));
            return;
        }
        bool tClick = SingletonMono<GameBehaviourUtils>.Instance.CheckBtnIsClick(0.5f);
        if (!tClick)
        {
            return;
        }
        GlobalData.QualifyingMng.ClearEphemeralData();
        if (!isStaringMatch)
        {
            GlobalData.StartFightFun = FightCallFun;
            GameCommonValue.Battle = BattleType.Conquest;
            ApplicationGlobal.gameController.LastSceneWindow = WindowResId.QualifyingPanel;
            WindowStack.Instance.OpenWindow(WindowResId.BattleLineupPanel, qualifyingPanel, true);
            GlobalData.QualifyingMng.isMatch = true;
        }
        else
        {
            OnCancelSuccess();
        }
    }

    /// <summary>
    /// Switches the view into search mode and starts the per-tick counter. Called only from
    /// FightCallFun after the card check passes.
    /// </summary>
    private void OnMatchStart()
    {
        isStaringMatch = true;
        matchBg.SetActive(true);
        textrueObj.SetActive(true);
        infoContainer.SetActive(false);
        // matchTex shows the cancel art while searching; OnCancelSuccess switches it back to the
        // start art.
        matchTex.spriteName = "bth-quxiaopipei-b";
        StartCoroutine(LoadMatch());
        setBtnState(false);
        timeGo.SetActive(true);
        //进入匹配开始播放匹配bgm
        index = UnityEngine.Random.Range(10109, 10111);
        AudioPlayer.instance.PlayBackgroundMusic(index.ToString());

        // Unregistering first keeps a second search from adding another ShowTime loop alongside
        // the first.
        TimerTaskManager.Instance.UnRegister(timerTask);
        timerTask = TimerTaskManager.Instance.RegisterLoop(ShowTime, 1);
        SDKLogData.ActStart(SDKActLogType.Pvp, SDKActLogType.GetNameByType(SDKActLogType.Pvp));
        
    }

    /// <summary>
    /// Returns the window to idle: restores the current city's background music when its city data
    /// is found, hides the match effect, shows the info panel again, re-enables the match button
    /// and resets the counter to 1. It runs for the cANCEL_SUCCESS event, for a click while
    /// searching and when ShowTime reaches its limit.
    /// </summary>
    private void OnCancelSuccess()
    {
        ApplicationGlobal.gameController.LastSceneWindow = null;
        CityData citiData = DATA.GetItemInFileById("city", GlobalData.CitySystemVo.CurrentCity) as CityData;
        if(citiData != null)
        {
            AudioPlayer.instance.PlayBackgroundMusic(citiData.city_background_audio.ToString());
        }
        if (effectMatch != null)
        {
            effectMatch.SetActive(false);
        }
        isStaringMatch = false;

        matchBg.SetActive(false);
        textrueObj.SetActive(false);
        infoContainer.SetActive(true);
        timeGo.SetActive(false);

        setBtnState(true);
        lblWordMatching.gameObject.SetActive(false);
        // ShowTime disables the button's collider and blackens it once the counter passes 3, so
        // cancel must undo both.
        matchBtn.GetComponent<Collider>().enabled = true;
        spriteMatchBtn.color = Color.white;

        matchTex.spriteName = "bth-kaishipipei-b";
        matchTex.color = Color.white;

        // Stops the ShowTime loop before the counter reset below, so no late tick can raise it
        // again.
        TimerTaskManager.Instance.UnRegister(timerTask);
        time = 1;
        labelTime.text = time.ToString();
        SDKLogData.ActCancel(SDKActLogType.Pvp, SDKActLogType.GetNameByType(SDKActLogType.Pvp));
    }

    /// <summary>
    /// One tick of the search counter, driven by the loop registered in OnMatchStart. Starting from
    /// 1, the first tick gives 2 and starts the rotating talk lines; the third gives 4, which sends
    /// CG_QUALIFYING_MATCH once and from then on keeps the match button disabled and dark; at 45 a
    /// failure alert is shown and OnCancelSuccess resets everything, including the counter back to
    /// 1.
    /// </summary>
    private void ShowTime()
    {
        time++;
        labelTime.text = time.ToString();
        if (time == 2)
        {
            SetWordMatchingTween();
        }
        if (time == 4)
        {
            QualifyingModel.Instance.CG_QUALIFYING_MATCH();
        }

        // Re-applied on every tick after 3, so the match button stays disabled for the rest of the
        // search.
        if (time > 3)
        {
            matchBtn.GetComponent<Collider>().enabled = false;
            spriteMatchBtn.color = Color.black;
            matchTex.spriteName = "bth-quxiaopipei-b";
            matchTex.color = Color.black;
        }
        if (time == 45)
        {
            ApplicationGlobal.alert.Alert.ShowSingleButtonWin(LS.Str("queren_29"), LS.Str("paiweisai_pipeishibai"), null);
            OnCancelSuccess();
        }

    }

    /// <summary>
    /// reset ui for matching
    /// </summary>
    IEnumerator LoadMatch()
    {
        yield return 0;
        if (effectMatch == null)
        {
            effectMatch = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_pwpipei01", textrueObj);
            effectMatch.transform.localScale = Vector3.one;
            effectMatch.transform.localPosition = new Vector3(2.9f, -39.7f, 0);
            effectMatch.SetActive(false);
        }
        effectMatch.SetActive(true);
    }

    /// <summary>
    /// Shows the matching label and sets the tween's finish callback to pick another line, so each
    /// completed fade starts the next one until OnCancelSuccess hides the label.
    /// </summary>
    private void SetWordMatchingTween()
    {
        lblWordMatching.gameObject.SetActive(true);
        SetWordMatchingLabel();
        //add tween player finish callBack;
        twAlpha.SetOnFinished(() =>
        {
            SetWordMatchingLabel();
        });
    }

    Dictionary<int, object> talkData;
    int curIdex = 0;

    /// <summary>
    /// Restarts the fade from the beginning and puts a random line from the talk table on the
    /// label. If the table cannot be loaded the tween still plays but the text is left unchanged.
    /// </summary>
    private void SetWordMatchingLabel()
    {
        twAlpha.ResetToBeginning();
        twAlpha.PlayForward();
        if (talkData == null)
        {
            talkData = DATA.GetItemsByFilename("qualifying_talk") as Dictionary<int, object>;
        }
        if (talkData == null)
        {
            return;
        }
        // Random.Range with int arguments excludes the upper bound, so one is added to pick a key
        // from 1 to Count. The key is used directly on the dictionary, so the table's keys must
        // include every value in that range, or the lookup throws.
        int index = UnityEngine.Random.Range(1, talkData.Count + 1);
        string desc = ((Qualifying_talkData)talkData[index]).description;
        lblWordMatching.text = desc;
    }

    /// <summary>
    /// Passing false shows the mask, turns off the rank button and hides the chest and emblem
    /// objects during a search; true restores them. Either way the chest animations are refreshed
    /// afterwards.
    /// </summary>
    private void setBtnState(bool enable = true)
    {
        maskGo.SetActive(!enable);
        rankButton.enabled = enable;
        // woodParentTexture is not in this list; its visibility is left to objSet and the scene
        // setup.
        objSet.SetActive(enable);
        conWinParentTexture.gameObject.SetActive(enable);
        goldParentTexture.gameObject.SetActive(enable);
        timerParentTexture.gameObject.SetActive(enable);
        distanceObjParent.gameObject.SetActive(enable);

        InitTreasureState();
    }

    /// <summary>
    /// Maps the clicked object's name to a chest type and its stored count. Names other than the
    /// four chest objects return early. With one or more chests stored, the first one is requested
    /// from the server; with none, the reward preview for the current grade is shown instead.
    /// </summary>
    private void OnClickTreasure(GameObject go)
    {
        string goName = go.name;
        int treasureCount = 0;
        TreasureChestType treasureType = TreasureChestType.None;
        switch (goName)
        {

            case "woodTreasureObj":
                treasureCount = GlobalData.QualifyingMng.woodTreasureList.curList.Count;
                treasureType = TreasureChestType.TreasureWood;
                break;
            case "globTreasureObj":
                treasureCount = GlobalData.QualifyingMng.goldTreasureList.curList.Count;
                treasureType = TreasureChestType.TreasureGlod;
                break;
            case "timerTresureObj":
                // The timer chest list is read directly with Count, while the other three lists
                // expose their entries through curList.
                treasureCount = GlobalData.QualifyingMng.timerTreasureList.Count;
                treasureType = TreasureChestType.TreasureTimer;
                break;
            case "conWinTreasureObj":
                treasureCount = GlobalData.QualifyingMng.conWinTreasureList.curList.Count;
                treasureType = TreasureChestType.TreasureConWin;
                break;
        }
        if (treasureType == TreasureChestType.None)
        {
            return;
        }
        if (treasureCount > 0)
        {
            RequestTreasureData((int)treasureType);
        }
        else
        {
            ShowTreasureTips(treasureType);
        }
    }

    /// <summary>
    /// Finds what the next chest of this type would hold at the player's latest grade, using
    /// updateId. The win-streak chest also depends on the next streak target nextCwNum; other types
    /// pass 0. Each lookup in the chain returns quietly on null, so a missing grade, qualifying
    /// entry or treasure entry means nothing opens.
    /// </summary>
    private void ShowTreasureTips(TreasureChestType treasureType)
    {
        Civil.Data.Conq.QualifyingVo DistanceVO = QualifyingData.GetVoById(QualifyingData.updateId);
        if (DistanceVO == null)
        {
            return;
        }
        int conWinNum = treasureType == TreasureChestType.TreasureConWin ? GlobalData.QualifyingMng.nextCwNum : 0;
        int treasureId = GlobalData.QualifyingManager.GetTreasureByIdDistance((int)treasureType, DistanceVO.Distance, conWinNum);

        QualifyingItemVo qualivo = GlobalData.QualifyingManager.GetQualifyingById(treasureId);
        if (qualivo == null)
        {
            return;
        }
        TreasureItemVo treasureObj = GlobalData.TreasureDataManager.GetTreasureById(qualivo.treasureId);
        if (treasureObj == null)
        {
            return;
        }

        ActivityRewardPanel activityPanel = WindowStack.Instance.OpenWindow(WindowResId.ActivityRewardPanel, qualifyingPanel) as ActivityRewardPanel;
        activityPanel.SetOutputId(treasureObj.treasureOutPutId, treasureObj.treasureName);
    }

    /// <param name="type"></param>
    public void RequestTreasureData(int type)
    {
        int treasureId = 0;
        switch ((TreasureChestType)type)
        {
            case TreasureChestType.TreasureWood:
                treasureId = GlobalData.QualifyingMng.woodTreasureList.curList[0];
                break;
            case TreasureChestType.TreasureGlod:
                treasureId = GlobalData.QualifyingMng.goldTreasureList.curList[0];
                break;
            case TreasureChestType.TreasureTimer:
                treasureId = GlobalData.QualifyingMng.timerTreasureList[0];
                break;
            case TreasureChestType.TreasureConWin:
                treasureId = GlobalData.QualifyingMng.conWinTreasureList.curList[0];
                break;
        }
        QualifyingModel.Instance.CG_QUALIFYING_RECEIVE_TREASURE(treasureId);
    }
    #endregion

    #region view...
    /// <summary>
    /// Handler for cCHECK_WINDOWS_INIT: plays the open sound once per isMusic flag, refreshes hints
    /// and timers on the first open, fills the grade and streak info, sets the chest animations and
    /// puts the emblem model in state 0.
    /// </summary>
    private void InitView()
    {
        if (GlobalData.QualifyingMng.isMusic)
        {
            AudioManager.Play(AudioEnum.Audio_Info_View);
            GlobalData.QualifyingMng.isMusic = false;
        }
        UpdateState();
        OnUpdateBasis();
        InitTreasureState();
        disctanceInToModel.index = 0;
        disctanceInToModel.PlayAinmationState(0); 
    }
    /// <summary>
    /// season effect
    /// </summary>
    public IEnumerator SetSeasonEffect()
    {
        yield return null;
        if (seasonEffectObj == null)
        {
            seasonEffectObj = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_SJrukou", seasonButton.gameObject);
            seasonEffectObj.transform.localPosition = new Vector3(0, 6, 0);
        }
        seasonEffectObj.SetActive(true);
    }

    /// <summary>
    /// Clears leftover effects every time, but the hint badges and the three chest countdowns are
    /// started only while isFrist is set, and the flag is cleared here so later opens skip them.
    /// </summary>
    private void UpdateState()
    {
        UpdateEffectState();
        if (GlobalData.QualifyingMng.isFrist)
        {
            UpdateHint();
            InitCountDownState();
            TreasureTimer();
            GlobalData.QualifyingMng.isFrist = false;
        }
    }

    /// <summary>
    /// Hides the star and chest fly effects left active by an earlier animation. Does nothing while
    /// the window's GameObject is inactive.
    /// </summary>
    private void UpdateEffectState()
    {
        if (!gameObject.activeSelf) return;
        //star effect
        if (effectStar != null)
        {
            effectStar.SetActive(false);
        }
        //woodfly
        if (flyWoodStar != null)
        {
            flyWoodStar.SetActive(false);
        }
        //goldfly
        if (flyGoldStar != null)
        {
            flyGoldStar.SetActive(false);
        }
        //winfly
        if (flyWinStar != null)
        {
            flyWinStar.SetActive(false);
        }
    }

    /// <summary>
    /// A count badge appears only for two or more chests of a type; with 0 or 1 it is hidden. For
    /// example three gold chests show the badge with "3", one shows none.
    /// </summary>
    public void UpdateHint()
    {
        int woodCounts = GlobalData.QualifyingMng.woodTreasureList.curList.Count;
        int goldCounts = GlobalData.QualifyingMng.goldTreasureList.curList.Count;
        int conWinCounts = GlobalData.QualifyingMng.conWinTreasureList.curList.Count;
        if (woodCounts >= 2)
        {
            woodCount.text = woodCounts.ToString();
            woodHint.gameObject.SetActive(true);
        }
        else
        {
            woodHint.gameObject.SetActive(false);
        }
        if (goldCounts >= 2)
        {
            goldCount.text = goldCounts.ToString();
            goldHint.gameObject.SetActive(true);
        }
        else
        {
            goldHint.gameObject.SetActive(false);
        }
        if (conWinCounts >= 2)
        {
            conWinCount.text = conWinCounts.ToString();
            conWinHint.gameObject.SetActive(true);
        }
        else
        {
            conWinHint.gameObject.SetActive(false);
        }

    }

    /// <summary>
    /// When a timer chest is already stored its countdown is hidden. Otherwise cbResetTime in
    /// milliseconds is turned into whole seconds, for example 90500 becomes 90, and the clock is
    /// started with one second added, 91; on finish clokFinish runs. A zero or negative time starts
    /// nothing.
    /// </summary>
    private void InitCountDownState()
    {
        long lengCount = GlobalData.QualifyingMng.timerTreasureList.Count;
        if (lengCount > 0)
        {
            timerTex.gameObject.SetActive(false);
        }
        else
        {
            countDowmTime = GlobalData.QualifyingMng.cbResetTime / 1000;
            if (countDowmTime > 0)
            {
                timerClock.CountDown(ShowTimer, countDowmTime + 1);
                timerClock.OnFinish = clokFinish;
            }
        }
    }

    /// <summary>
    /// cd time for the invest cd time
    /// </summary>
    /// <param name="val"></param>
    private void WoodCdTimer(long val)
    {
        texLabel.gameObject.SetActive(true);
        woodTimerHint.gameObject.SetActive(false);
        texLabel.text = GameUtils.GetStringHourTime((int)val, 2);
    }

    /// <summary>
    /// Starts the wood cooldown from woodCDTime in milliseconds divided by 1000, with no extra
    /// second; OnFinshWoodCd swaps the labels back when it ends.
    /// </summary>
    void TimerCdWood()
    {
        long durtLong = (GlobalData.QualifyingMng.woodCDTime / 1000);
        if (durtLong > 0L)
        {
            woodCdClock.CountDown(WoodCdTimer, durtLong);
            woodCdClock.OnFinish = OnFinshWoodCd;
        }
    }
    /// <summary>
    /// Hides the cooldown label and shows woodTimerHint again.
    /// </summary>
    private void OnFinshWoodCd()
    {
        texLabel.gameObject.SetActive(false);
        woodTimerHint.gameObject.SetActive(true);
    }
    /// <summary>
    /// Starts the wood reset countdown from woodResetTime in seconds; the time is written to
    /// woodTimerHint and replaced by a localised text when it finishes.
    /// </summary>
    void TimerWood()
    {
        long durtLong = GlobalData.QualifyingMng.woodResetTime / 1000;
        if (durtLong > 0)
        {
            woodClock.CountDown(ShowWoodTimer, durtLong);
            woodClock.OnFinish = OnFinshWood;
        }
    }
    private void ShowWoodTimer(long val)
    {
        woodTimerHint.gameObject.SetActive(true);
        woodTimerHint.text = GameUtils.GetStringHourTime((int)val, 2);
    }
    private void OnFinshWood()
    {
        woodTimerHint.text = LS.Str("paiweisai_huode");
    }

    /// <summary>
    /// Starts the win-streak countdown from cwtbResetTime in seconds plus one, like the timer
    /// chest.
    /// </summary>
    private void TimerWin()
    {
        long durtLong = GlobalData.QualifyingMng.cwtbResetTime / 1000;
        if (durtLong > 0L)
        {
            winClock.CountDown(ShowWinTimer, durtLong + 1);
            winClock.OnFinish = OnFinishWinTimer;
        }
    }
    /// <summary>
    /// While the streak countdown runs, the timer text replaces the progress, hint and target
    /// labels.
    /// </summary>
    private void ShowWinTimer(long val)
    {
        winTimer.gameObject.SetActive(true);
        winPressTex.gameObject.SetActive(false);
        winHint.gameObject.SetActive(false);
        winGetCount.gameObject.SetActive(false);

        winTimer.text = GameUtils.GetStringHourTime((int)val, 2);
    }
    /// <summary>
    /// Brings back the streak hint and target labels; the progress label returns only when no
    /// streak chest is stored, matching the rule in InitOtherShow.
    /// </summary>
    private void OnFinishWinTimer()
    {
        winTimer.gameObject.SetActive(false);
        winHint.gameObject.SetActive(true);
        winGetCount.gameObject.SetActive(true);
        if (GlobalData.QualifyingMng.conWinTreasureList.curList.Count <= 0)
        {
            winPressTex.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Restarts the win, wood and wood-cooldown countdowns from the current reset times.
    /// </summary>
    private void TreasureTimer()
    {
        TimerWin();
        TimerWood();
        TimerCdWood();
    }

    /// <summary>
    /// When the timer chest countdown ends, asks the server through CG_UPDATE_QUARTZ and hides the
    /// countdown text.
    /// </summary>
    private void clokFinish()
    {
        QualifyingModel.Instance.CG_UPDATE_QUARTZ();
        timerTex.gameObject.SetActive(false);
    }

    /// <summary>
    /// Fills score, streak info and emblem, then the grade text and stars from the grade at rankId;
    /// if that grade is not found the text and stars are left unchanged.
    /// </summary>
    private void OnUpdateBasis()
    {
        string rankValue = GlobalData.QualifyingMng.score.ToString();
        rankTex.text = rankValue;
        InitOtherShow();
        UpdateIcon();
        Civil.Data.Conq.QualifyingVo DistanceVO = QualifyingData.GetVoById(QualifyingData.rankId);
        if (DistanceVO == null)
        {
            return;
        }
        distanceInfo.text = DistanceVO.Info;
        StarShow(DistanceVO);
    }
    /// <summary>
    /// At the grade whose Distance equals GetMaxId all star sprites are cleared; below it the
    /// grade's star count is shown.
    /// </summary>
    private void StarShow(Civil.Data.Conq.QualifyingVo conquestVo)
    {
        int maxId = GlobalData.QualifyingMng.GetMaxId();
        if (conquestVo.Distance == maxId)
        {
            ResetStar();
        }
        else
        {
            UpdateStar(conquestVo.Star);
        }
    }

    /// <summary>
    /// Writes the streak progress as current/next, for example 2 and 3 give "2/3". The progress
    /// label is shown only when no streak chest is stored. The hint and target labels are switched
    /// on only when no streak countdown is pending; otherwise their state is left to the win clock.
    /// </summary>
    private void InitOtherShow()
    {
        int curConWin = GlobalData.QualifyingMng.curConWinNum;
        int nextConWin = GlobalData.QualifyingMng.nextCwNum;
        int conCounts = GlobalData.QualifyingMng.conWinTreasureList.curList.Count;
        long resetTime = GlobalData.QualifyingMng.cwtbResetTime;
        if (resetTime <= 0)
        {
            winGetCount.gameObject.SetActive(true);
            winHint.gameObject.SetActive(true);
        }
        if (conCounts > 0)
        {
            winPressTex.gameObject.SetActive(false);
        }
        else
        {
            winPressTex.gameObject.SetActive(true);
        }
        winPressTex.text = curConWin.ToString() + "/" + nextConWin.ToString();
        winNumTex.text = curConWin.ToString();
        winGetCount.text = nextConWin.ToString();
        GetWinTreasureEffect(nextConWin);
    }


    /// <summary>
    /// get the win treasure effect
    /// </summary>
    /// <param name="num"></param>
    private void GetWinTreasureEffect(int num)
    {
        boxThreeGlow.SetActive(num <= 3);
        boxSixGlow.SetActive(num == 6);
        boxNightGlow.SetActive(num >= 9);
    }

    /// <summary>
    /// Sets each chest model's idle animation. The timer chest uses state 1 when one is stored and
    /// 0 otherwise, while wood, gold and win-streak use state 0 when their list reports isNew and 1
    /// otherwise. The win-streak model takes a second argument, always 0 here.
    /// </summary>
    private void InitTreasureState()
    {
        bool isWoodNew = GlobalData.QualifyingMng.woodTreasureList.isNew();
        bool isGoldNew = GlobalData.QualifyingMng.goldTreasureList.isNew();
        bool isConWinNew = GlobalData.QualifyingMng.conWinTreasureList.isNew();

        if (GlobalData.QualifyingMng.timerTreasureList.Count > 0)
        {
            timerTreasureModel.index = 1;
            timerTreasureModel.PlayAnimationState(1);
        }
        else
        {
            timerTreasureModel.index = 0;
            timerTreasureModel.PlayAnimationState(0);
        }


        if (isWoodNew)
        {
            woodTreasureModel.index = 0;
            woodTreasureModel.PlayAnimationState(0);
        }
        else
        {
            woodTreasureModel.index = 1;
            woodTreasureModel.PlayAnimationState(1);
        }


        if (isGoldNew)
        {
            glodTreasureModel.index = 0;
            glodTreasureModel.PlayAnimationState(0);
        }
        else
        {
            glodTreasureModel.index = 1;
            glodTreasureModel.PlayAnimationState(1);
        }


        if (isConWinNew)
        {
            conWinTreasureModel.index = 0;
            conWinTreasureModel.type = 0;
            conWinTreasureModel.PlayAnimationState(0, 0);
        }
        else
        {
            conWinTreasureModel.index = 1;
            conWinTreasureModel.type = 0;
            conWinTreasureModel.PlayAnimationState(1, 0);
        }
    }

    /// <summary>
    /// Handler for WINDOW_UPDATE. It refreshes timers, chest states and the emblem, fills hints
    /// from the fight counters when isFighting is set, and then compares the grade at rankId
    /// (before) with the one at updateId (current). A change of Distance plays the promotion or
    /// demotion animation, a change of Star plays or sets the stars, and in every branch newly
    /// added chests animate later. At the end rankId is set to updateId so the next update compares
    /// against this grade.
    /// </summary>
    internal void UpdateView()
    {
        if (GlobalData.QualifyingMng.isMusic)
        {
            AudioManager.Play(AudioEnum.Audio_Info_View);
            GlobalData.QualifyingMng.isMusic = false;
        }
        TreasureTimer();
        InitTreasureState();
        UpdateEffectState();
        // UpdateIcon reads rankId, which still holds the earlier grade here; UpEffect and
        // DownEffect switch the emblem to the new grade after their delays.
        UpdateIcon();
        if (GlobalData.QualifyingMng.isFighting)
        {
            GetTreasureHint();
            GlobalData.QualifyingMng.isFighting = false;
        }
        else
        {
            UpdateHint();
        }
        InitCountDownState();
        disctanceInToModel.index = 0;
        disctanceInToModel.PlayAinmationState(0);

        conWinTreasureModel.index = 0;
        conWinTreasureModel.type = 1;
        // Switches the streak chest model to type 1 before the grade comparison below.
        conWinTreasureModel.PlayAnimationState(0, 1);

        // If either grade lookup fails the method returns before rankId is copied, so the next
        // update again compares against the same earlier grade.
        Civil.Data.Conq.QualifyingVo beforeQualifying = QualifyingData.GetVoById(QualifyingData.rankId);
        if (beforeQualifying == null)
        {
            return;
        }
        StarShow(beforeQualifying);
        Civil.Data.Conq.QualifyingVo currentQualifying = QualifyingData.GetVoById(QualifyingData.updateId);
        if (currentQualifying == null)
        {
            return;
        }

        rankTex.text = GlobalData.QualifyingMng.score.ToString();
        InitOtherShow();

        // A new Distance first shows the old text with the new star count; the coroutine then
        // swaps emblem and text. Promotion also plays the added-chest animations after 3.2
        // seconds.
        if (beforeQualifying.Distance != currentQualifying.Distance)
        {
            distanceInfo.text = beforeQualifying.Info;
            UpdateStar(currentQualifying.Star);
            if (beforeQualifying.Distance < currentQualifying.Distance)
            {
                StartCoroutine(UpEffect(currentQualifying));
                if (GlobalData.QualifyingMng.AddTreasureList.Count > 0)
                {
                    StartCoroutine(ShowTreasureState(3.2f));
                }
            }
            else
            {
                StartCoroutine(DownEffect(currentQualifying));
            }
        }
        else if (beforeQualifying.Star != currentQualifying.Star)
        {
            // Example: before 1 star, now 3 gives count 2; the stars are reset to 1 and
            // PlayStarEffect lights the second and third. A drop in stars is shown at once with no
            // animation.
            if (beforeQualifying.Star < currentQualifying.Star)
            {
                int count = currentQualifying.Star - beforeQualifying.Star;
                UpdateStar(beforeQualifying.Star);
                StartCoroutine(PlayStarEffect(count, beforeQualifying.Star));
                if (GlobalData.QualifyingMng.AddTreasureList.Count > 0)
                {
                    StartCoroutine(ShowTreasureState(3.2f));
                }
            }
            else
            {
                UpdateStar(currentQualifying.Star);
            }
            distanceInfo.text = currentQualifying.Info;
        }
        else
        {
            // With no grade change, only newly added chests animate, after a short 0.2 second
            // delay.
            if (GlobalData.QualifyingMng.AddTreasureList.Count > 0)
            {
                StartCoroutine(ShowTreasureState(0.2f));
            }
            distanceInfo.text = currentQualifying.Info;
        }
        if (QualifyingData.rankId != QualifyingData.updateId)
        {
            QualifyingData.rankId = QualifyingData.updateId;
        }
    }

    /// <summary>
    /// Like UpdateHint but uses the counts on woodListCount, goldListCount and conWinListCount, and
    /// only switches badges on for counts of two or more; it never hides one.
    /// </summary>
    private void GetTreasureHint()
    {
        int wood = GlobalData.QualifyingMng.woodListCount;
        int gold = GlobalData.QualifyingMng.goldListCount;
        int conWin = GlobalData.QualifyingMng.conWinListCount;
        if (wood >= 2)
        {
            woodCount.text = wood.ToString();
            woodHint.gameObject.SetActive(true);
        }
        if (gold >= 2)
        {
            goldCount.text = gold.ToString();
            goldHint.gameObject.SetActive(true);
        }

        if (conWin >= 2)
        {
            conWinCount.text = conWin.ToString();
            conWinHint.gameObject.SetActive(true);
        }
    }

    /// <param name="star"></param>
    private void UpdateStar(int star)
    {
        for (int i = 0; i < spriteStars.Count; i++)
        {
            bool isYellow = (star - 1 >= i);
            spriteStars[i].spriteName = isYellow ? "icon_paiweisai-xingxing2" : "icon_paiweisai-xingxing";
        }
    }

    /// <summary>
    /// Lights star new stars one after another starting after the first index stars. Sprite index
    /// is index - 1 + i, so index 1 and star 2 touch sprites 1 and 2. index plus star must stay
    /// within the five sprites or the list lookup throws. After 2.5 seconds the one shared effect
    /// is moved onto each sprite in turn; 1.35 seconds later the sprite turns lit and 0.6 seconds
    /// pass before the next.
    /// </summary>
    private IEnumerator PlayStarEffect(int star, int index)
    {
        if (effectStar == null)
        {
            effectStar = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_duanweixing", texureBg.gameObject);
            effectStar.transform.localScale = Vector3.one;
            effectStar.transform.localPosition = new Vector3(0f, 10, 0);
            effectStar.SetActive(false);
        }
        yield return new WaitForSeconds(2.5f);
        AudioManager.Play(AudioEnum.Audio_Up_Start);
        for (int i = 1; i <= star; i++)
        {
            UISprite sprite = spriteStars[index - 1 + i];
            effectStar.SetActive(false);
            // The same effect instance is reparented to each star and reset to zero position and
            // unit scale so it plays centred on that star.
            effectStar.transform.parent = sprite.gameObject.transform;
            effectStar.transform.localPosition = Vector3.zero;
            effectStar.transform.localScale = Vector3.one;
            effectStar.SetActive(true);
            yield return new WaitForSeconds(1.35f);
            sprite.spriteName = "icon_paiweisai-xingxing2";
            sprite.gameObject.SetActive(true);
            yield return new WaitForSeconds(0.6f);
        }
        yield return 0;
        effectStar.SetActive(false);
    }

    /// <summary>
    /// Loads the emblem texture of the grade at rankId; a missing grade leaves the current texture.
    /// </summary>
    private void UpdateIcon()
    {
        Civil.Data.Conq.QualifyingVo DistanceVO = QualifyingData.GetVoById(QualifyingData.rankId);
        if (DistanceVO == null)
        {
            return;
        }
        LoadTexture(distanceIcon, DistanceVO.Icon);
    }

    /// <summary>
    /// Clears the sprite name on all five stars, used at the top grade.
    /// </summary>
    private void ResetStar()
    {
        for (int i = 0; i < spriteStars.Count; i++)
        {
            spriteStars[i].spriteName = string.Empty;
        }
    }

    /// <summary>
    /// Promotion sequence: after 2.2 seconds the emblem model plays state 1, and 2.35 seconds later
    /// the emblem and text switch to the new grade. When IsUpdateGrade is set, the cards window
    /// then opens at MyMaxGrade.
    /// </summary>
    private IEnumerator UpEffect(Civil.Data.Conq.QualifyingVo data)
    {
        yield return new WaitForSeconds(2.2f);
        AudioManager.Play(AudioEnum.Audio_Up_Distance);
        disctanceInToModel.index = 1;
        disctanceInToModel.PlayAinmationState(1);
        yield return new WaitForSeconds(2.35f);
        LoadTexture(distanceIcon, data.Icon);
        distanceInfo.text = data.Info;

        if (GlobalData.QualifyingMng.IsUpdateGrade)
        {
            QualifyingCardsPanel cardsPanel = WindowStack.Instance.OpenWindow(WindowResId.QualifyingCardsPanel, qualifyingPanel) as QualifyingCardsPanel;
            int showGrade = GlobalData.QualifyingMng.MyMaxGrade;
            cardsPanel.ShowPanel(showGrade);
        }
    }

    /// <summary>
    /// Demotion sequence: after 2.4 seconds the emblem model plays state 2, and 2.5 seconds later
    /// the emblem and text switch to the new grade.
    /// </summary>
    private IEnumerator DownEffect(Civil.Data.Conq.QualifyingVo data)
    {
        yield return new WaitForSeconds(2.4f);
        AudioManager.Play(AudioEnum.Audio_Down_Distance);
        disctanceInToModel.index = 2;
        disctanceInToModel.PlayAinmationState(2);
        yield return new WaitForSeconds(2.5f);
        LoadTexture(distanceIcon, data.Icon);
        distanceInfo.text = data.Info;
        yield return new WaitForSeconds(0.5f);
    }

    /// <summary>
    /// Stored in GlobalData.StartFightFun by OnMatchClick and run from outside this class; the
    /// search starts only when the current lineup has at least one card, otherwise an error tip is
    /// shown.
    /// </summary>
    private void FightCallFun()
    {
        if (GlobalData.Strategosvo.CurrentStrategos.CardsNumber == 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_ConquestViewControl_5"));
            return;
        }
        OnMatchStart();
    }

    /// <param name="texture"></param>
    /// <param name="iconId"></param>
    private void LoadTexture(UITexture texture, int iconId)
    {
        TextureProxy.SetProxyTexture(texture, "Texture/Qualifying/" + iconId);
    }

    /// <summary>
    /// After the delay, starts one effect per entry in AddTreasureList. The list is read after the
    /// wait, so it holds the entries present at that moment.
    /// </summary>
    private IEnumerator ShowTreasureState(float delayTime)
    {
        yield return new WaitForSeconds(delayTime);
        List<int> listCount = GlobalData.QualifyingMng.AddTreasureList;
        for (int i = 0, n = listCount.Count; i < n; i++)
        {
            StartCoroutine(PlayTreasureEffect(listCount[i]));
        }
    }

    /// <param name="treasureType"></param>
    private IEnumerator PlayTreasureEffect(int treasureType)
    {
        yield return new WaitForSeconds(0.01f);
        switch ((TreasureChestType)treasureType)
        {
            case TreasureChestType.TreasureWood:
                StartCoroutine(PlayWoodEffect());
                break;
            case TreasureChestType.TreasureGlod:
                StartCoroutine(PlayGlodEffect());
                break;
            case TreasureChestType.TreasureConWin:
                StartCoroutine(PlayWinEffect());
                break;
        }
    }

    /// <summary>
    /// wood effect
    /// </summary>
    private IEnumerator PlayWoodEffect()
    {
        yield return new WaitForSeconds(0.01f);
        int count = GlobalData.QualifyingMng.woodTreasureList.curList.Count;
        if (flyWoodStar == null)
        {
            flyWoodStar = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_box_muhuode", texureBg.gameObject);
            flyWoodStar.SetActive(false);
        }
        yield return new WaitForSeconds(0.2f);
        flyWoodStar.SetActive(true);
        yield return new WaitForSeconds(1f);
        GetHintState(count, woodHint, woodCount);
        woodTreasureModel.index = 2;
        woodTreasureModel.PlayAnimationState(2);
        yield return new WaitForSeconds(0.3f);
        flyWoodStar.SetActive(false);
    }

    /// <summary>
    /// Same sequence as the wood chest with a 1.2 second wait before the badge and chest state.
    /// </summary>
    private IEnumerator PlayGlodEffect()
    {
        yield return new WaitForSeconds(0.01f);
        int count = GlobalData.QualifyingMng.goldTreasureList.curList.Count;
        if (flyGoldStar == null)
        {
            flyGoldStar = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_box_jinghuode", texureBg.gameObject);
            flyGoldStar.SetActive(false);
        }
        yield return new WaitForSeconds(0.2f);
        flyGoldStar.SetActive(true);
        yield return new WaitForSeconds(1.2f);
        GetHintState(count, goldHint, goldCount);
        glodTreasureModel.index = 2;
        glodTreasureModel.PlayAnimationState(2);
        yield return new WaitForSeconds(0.3f);
        flyGoldStar.SetActive(false);
    }

    /// <summary>
    /// Same sequence for the streak chest, with its effect under the win icon and a 1.3 second
    /// wait; the model then plays state 2 with type 0 and immediately state 1 with type 1, leaving
    /// the last values in index and type.
    /// </summary>
    private IEnumerator PlayWinEffect()
    {
        yield return new WaitForSeconds(0.01f);
        int count = GlobalData.QualifyingMng.conWinTreasureList.curList.Count;
        if (flyWinStar == null)
        {
            flyWinStar = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_box_lianshengxz", winIconObj);
            flyWinStar.SetActive(false);
        }
        yield return new WaitForSeconds(0.2f);
        flyWinStar.SetActive(true);
        yield return new WaitForSeconds(1.3f);
        GetHintState(count, conWinHint, conWinCount);

        conWinTreasureModel.index = 2;
        conWinTreasureModel.type = 0;
        conWinTreasureModel.PlayAnimationState(2, 0);
        conWinTreasureModel.index = 1;
        conWinTreasureModel.type = 1;
        conWinTreasureModel.PlayAnimationState(1, 1);
        yield return new WaitForSeconds(0.3f);
        flyWinStar.SetActive(false);
    }

    /// <param name="count"></param>
    /// <param name="spriteObj"></param>
    /// <param name="labelTex"></param>
    private void GetHintState(int count, UISprite spriteObj, UILabel labelTex)
    {
        if (count >= 2)
        {
            labelTex.text = count.ToString();
            spriteObj.gameObject.SetActive(true);
        }
    }

    /// <param name="data"></param>
    private void UpateTreasureData(C2006_GC_QUALIFYING_RECEIVE_TREASURE data)
    {
        // Reward list marks from CheckCardResolveMark are passed to the chest window with the
        // rewards.
        Dictionary<int, byte> dict = Util.Instance.CheckCardResolveMark(data.rewardList);
        TreasureChestType treasure = (TreasureChestType)data.treasureType;
        int count = -1;
        switch (treasure)
        {
            case TreasureChestType.TreasureWood:
                SetWoodTreasureState();
                count = GlobalData.QualifyingMng.woodTreasureList.curList.Count;
                break;
            case TreasureChestType.TreasureGlod:
                SetGlodTreasureState();
                count = GlobalData.QualifyingMng.goldTreasureList.curList.Count;
                break;
            case TreasureChestType.TreasureTimer:
                timerTreasureModel.index = 0;
                timerTreasureModel.PlayAnimationState(0);
                count = GlobalData.QualifyingMng.timerTreasureList.Count;
                break;
            case TreasureChestType.TreasureConWin:
                SetWinTreasureState();
                count = GlobalData.QualifyingMng.conWinTreasureList.curList.Count;
                break;
        }
        if (count == -1)
        {
            return;
        }

        TreasureItemVo treasureVo = GlobalData.TreasureDataManager.GetTreasureById(data.id);
        if (treasureVo == null)
        {
            return;
        }
        OpenTreasureChestsPanel openChestPanel = WindowStack.Instance.GetWindow(WindowResId.OpenTreasureChestsPanel) as OpenTreasureChestsPanel;
        if (openChestPanel == null)
        {
            openChestPanel = WindowStack.Instance.OpenWindow(WindowResId.OpenTreasureChestsPanel, qualifyingPanel) as OpenTreasureChestsPanel;
        }
        openChestPanel.goOnOpenTreasurChest = RequestTreasureData;
        openChestPanel.SetTreasureChestsData(treasure, treasureVo.treasureName, (int)treasure, count, data.rewardList, dict);
    }

    /// <summary>
    /// Updates the wood badge and model after a chest is taken: two or more show the badge with the
    /// count, one hides it, and any stored chest sets model state 1; none hides the badge and sets
    /// state 0.
    /// </summary>
    private void SetWoodTreasureState()
    {
        int count = GlobalData.QualifyingMng.woodTreasureList.curList.Count;
        if (count > 0)
        {
            if (count >= 2)
            {
                woodCount.text = count.ToString();
                woodHint.gameObject.SetActive(true);
            }
            else
            {
                woodHint.gameObject.SetActive(false);
            }
            woodTreasureModel.index = 1;
            woodTreasureModel.PlayAnimationState(1);
        }
        else
        {
            woodHint.gameObject.SetActive(false);
            woodTreasureModel.index = 0;
            woodTreasureModel.PlayAnimationState(0);
        }
    }

    /// <summary>
    /// Same rules as the wood chest applied to the gold chest.
    /// </summary>
    private void SetGlodTreasureState()
    {
        int count = GlobalData.QualifyingMng.goldTreasureList.curList.Count;
        if (count > 0)
        {
            if (count >= 2)
            {
                goldCount.text = count.ToString();
                goldHint.gameObject.SetActive(true);
            }
            else
            {
                goldHint.gameObject.SetActive(false);
            }
            glodTreasureModel.index = 1;
            glodTreasureModel.PlayAnimationState(1);
        }
        else
        {
            goldHint.gameObject.SetActive(false);
            glodTreasureModel.index = 0;
            glodTreasureModel.PlayAnimationState(0);
        }
    }

    /// <summary>
    /// Plays state 0 first, then sets the streak badge and model by the remaining count like the
    /// other chests, and finally refreshes the streak labels and glow through InitOtherShow.
    /// </summary>
    private void SetWinTreasureState()
    {
        int count = GlobalData.QualifyingMng.conWinTreasureList.curList.Count;
        conWinTreasureModel.index = 0;
        conWinTreasureModel.type = 0;
        conWinTreasureModel.PlayAnimationState(0, 0);
        if (count > 0)
        {
            if (count >= 2)
            {
                conWinCount.text = count.ToString();
                conWinHint.gameObject.SetActive(true);
            }
            else
            {
                conWinHint.gameObject.SetActive(false);
            }
            conWinTreasureModel.index = 1;
            conWinTreasureModel.type = 0;
            conWinTreasureModel.PlayAnimationState(1, 0);
        }
        else
        {
            conWinTreasureModel.index = 0;
            conWinTreasureModel.type = 0;
            conWinTreasureModel.PlayAnimationState(0, 0);
        }
        InitOtherShow();
    }

    /// <summary>
    /// Handler for UPDATE_TIME: with a timer chest stored the countdown is hidden and the model
    /// shows state 1; without one the countdown restarts and its text is shown, with model state 0.
    /// </summary>
    private void UpdateCountDown()
    {
        int timerCounts = GlobalData.QualifyingMng.timerTreasureList.Count;
        if (timerCounts > 0)
        {
            timerTex.gameObject.SetActive(false);
            timerTreasureModel.index = 1;
            timerTreasureModel.PlayAnimationState(1);
        }
        else
        {
            InitCountDownState();
            timerTex.gameObject.SetActive(true);
            timerTreasureModel.index = 0;
            timerTreasureModel.PlayAnimationState(0);
        }
    }

    /// <summary>
    /// Handler for UPDATE_PUSH_TIME: restarts both wood countdowns from the new reset and cooldown
    /// times.
    /// </summary>
    private void UpdatePushTime()
    {
        TimerWood();
        TimerCdWood();
    }

    /// <summary>
    /// Handler for UPDATE_PUSH_WIN_TIME: restarts the win-streak countdown.
    /// </summary>
    private void UpdatePushWinTime()
    {
        TimerWin();
    }
    #endregion
}
