/*
 * Runs the season main dialog. Initialize caches labels and buttons, builds three last-season rank
 * rows and subscribes to two Messenger events; Dispose unsubscribes them and releases the
 * countdown timer. Show plays a sound, asks QualifyingModel for the player's season info and
 * starts the badge effect. When the season-info event arrives, SetSeasonData reads
 * GlobalData.ConquestSeasonData to fill the personal stats, the rank rows and the countdown. The
 * history button only sends a request, and the history window opens when the matching event comes
 * back; the other buttons open their windows directly through WindowStack.
 */
using UnityEngine;
using System.Collections.Generic;
using Civil.Data.Scene;
using System.Collections;

/// <summary>
/// 赛季主界面
/// </summary>

public class QualifyingSeasonPanel : JallavanDialogBase 
{
    private UIButton btnClose;
    private UIButton btnDatsStatistics;
    private UIButton btnDataHistory;
    private UIButton btnSeasonAward;
    private UIButton btnSeasonRank;    
    private UISprite spriteCheck;
    private GameObject seasonIconObj;
    private GameObject seasonEffectObj;

    /// <summary>
    /// Rows named RankItem0..2, paired by index with lastRankList, which holds each row's
    /// QualifyingLastRankItem component.
    /// </summary>
    private GameObject[] rankList; //排名列表
    private List<QualifyingLastRankItem> lastRankList = new List<QualifyingLastRankItem>();
    
    private UILabel lblCountDown;
    private UILabel lblBattleCount;
    private UILabel lblRank;
    private UILabel lblWinRatio;
    private UILabel lblWinCount;
    private UILabel lblScore;
    private UILabel lblAddScore;


    /// <summary>
    /// Loop timer that refreshes the countdown every second. It is replaced in SetSeasonCountDown
    /// and released in Dispose and when the countdown reaches zero.
    /// </summary>
    TimerTask timerTask;

    protected override void Initialize()
    {
        base.Initialize();

        btnClose = Find("Button_Back") as UIButton;
        btnDatsStatistics = Find("ButtonDataStatistics") as UIButton;
        btnDataHistory = Find("ButtonDataHistory") as UIButton;
        btnSeasonAward = Find("ButtonSeasonAward") as UIButton;
        // The background sprite serves as the button that opens the last-season ranking.
        btnSeasonRank = Find("SpriteBg") as UIButton;

        rankList = new GameObject[3];

        for (int i = 0, max = rankList.Length; i < max; i++)
        {
            rankList[i] = Find("RankItem" + i) as GameObject;
            // AddMissingComponent reuses a QualifyingLastRankItem already on the row or adds one,
            // so lastRankList[i] matches rankList[i].
            QualifyingLastRankItem rankItem = rankList[i].AddMissingComponent<QualifyingLastRankItem>();
            // Rows start hidden and are shown only once SetRankData runs with season data.
            rankList[i].SetActive(false);
            lastRankList.Add(rankItem);
        }

        seasonIconObj = Find("SeasonIcon") as GameObject;
        spriteCheck = Find("Sprite") as UISprite;
        // The check sprite stays hidden until SetRankData finds at least one ranked entry.
        spriteCheck.gameObject.SetActive(false);

        lblCountDown = Find("lblCountDown") as UILabel;
        lblBattleCount = Find("lblNum0") as UILabel;
        lblRank = Find("lblNum1") as UILabel;
        lblWinRatio = Find("lblNum2") as UILabel;
        lblWinCount = Find("lblNum3") as UILabel;
        lblScore = Find("lblNum4") as UILabel;
        lblAddScore = Find("lblNum5") as UILabel;

        (Find("lblData") as UILabel).text = LS.Str("qualifying_season_tongji_01");
        (Find("lblHistory") as UILabel).text = LS.Str("qualifying_season_history_01");
        (Find("lblAward") as UILabel).text = LS.Str("qualifying_season_reward_01");
        (Find("lblSeasonNum") as UILabel).text = LS.Str("qualifying_season_zhanji_07");
        (Find("lblInfo") as UILabel).text = LS.Str("qualifying_season_zhanji_08");
        (Find("lblTips") as UILabel).text = LS.Str("qualifying_season_zhanji_03");

        
        (Find("lblDesc0") as UILabel).text = LS.Str("qualifying_season_zhanji_09");
        (Find("lblDesc1") as UILabel).text = LS.Str("qualifying_season_zhanji_10");
        (Find("lblDesc2") as UILabel).text = LS.Str("qualifying_season_zhanji_11");
        (Find("lblDesc3") as UILabel).text = LS.Str("qualifying_season_zhanji_12");
        (Find("lblDesc4") as UILabel).text = LS.Str("qualifying_season_zhanji_13");
        (Find("lblDesc5") as UILabel).text = LS.Str("qualifying_season_zhanji_14");

        UIEventListener.Get(btnClose.gameObject).onClick = OnClickClose;
        UIEventListener.Get(btnDatsStatistics.gameObject).onClick = OnDataStatisticsButton;
        UIEventListener.Get(btnDataHistory.gameObject).onClick = OnHistroyButton;
        UIEventListener.Get(btnSeasonAward.gameObject).onClick = OnSeasonAwardButton;
        UIEventListener.Get(btnSeasonRank.gameObject).onClick = OnSeasonRankButton;

        // SetSeasonData runs every time this event fires, including the reply to the request sent
        // in Show and the re-request made when the countdown expires.
        Messenger.AddListener(QualifyingEvent.CG_GET_PLAYER_SEASON_INFO.ToString(), SetSeasonData);
        // The history window opens only when this event answers the request sent by
        // OnHistroyButton.
        Messenger.AddListener(QualifyingEvent.CG_GET_SEASON_HISTROY_INFO.ToString(), OpenSeasonHistroyPanel);
    }

    protected override void Dispose()
    {
        base.Dispose();
        TimerTaskManager.Instance.UnRegister(timerTask);
        Messenger.RemoveListener(QualifyingEvent.CG_GET_PLAYER_SEASON_INFO.ToString(), SetSeasonData);
        Messenger.RemoveListener(QualifyingEvent.CG_GET_SEASON_HISTROY_INFO.ToString(), OpenSeasonHistroyPanel);
    }

    protected override void Show()
    {
        base.Show();

        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        QualifyingModel.Instance.CG_GET_PLAYER_SEASON_INFO();
        // The effect is set up in a coroutine that waits one frame first. The effect object is
        // created once and reused on later shows.
        StartCoroutine(SetSeasonEffect());
    }

    /// <summary>
    /// 展示赛季特效
    /// </summary>
    IEnumerator SetSeasonEffect()
    {
        yield return null;
        if (seasonEffectObj == null)
        {
            seasonEffectObj = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_SJhuizhang", seasonIconObj.gameObject);
            // Placed 27 units above the icon's origin in the icon's local space.
            seasonEffectObj.transform.localPosition = new Vector3(0, 27, 0);
        }
        seasonEffectObj.SetActive(true);
    }
    /// <summary>
    /// 设置赛季数据
    /// </summary>
    void SetSeasonData()
    {
        SetPersonData();
        SetRankData();
        SetSeasonCountDown();
    }

    void SetPersonData()
    {
        lblBattleCount.text = GlobalData.ConquestSeasonData.matchCount.ToString();
        lblRank.text = GlobalData.ConquestSeasonData.currentRank.ToString();
        lblWinRatio.text = GlobalData.ConquestSeasonData.winRatio + "%";
        lblWinCount.text = GlobalData.ConquestSeasonData.winCount.ToString();
        lblScore.text =  GlobalData.ConquestSeasonData.score.ToString();
        // Common value 1601 is parsed as an integer threshold; int.Parse throws if the stored text
        // is not a whole number.
        string scoreStr = GlobalData.CommonValue.GetValue(1601);
        int nowScore = int.Parse(scoreStr);
        // Below the threshold, the add-score label shows red localized text instead of a number;
        // at or above it, the label shows addScore in white. For example, with a threshold of
        // 1000, a score of 999 gets the red text and a score of 1000 shows addScore.
        if (GlobalData.ConquestSeasonData.score < nowScore)
        {
            lblAddScore.text = Util.Instance.GetStringColor(LS.Str("qualifying_season_zhanji_15"), ColorType.Red);
        }
        else
        {
            string addScoreStr = GlobalData.ConquestSeasonData.addScore.ToString();
            lblAddScore.text = Util.Instance.GetStringColor(addScoreStr, ColorType.White);
        }
    }

    void SetRankData()
    {
        int rankLength = GlobalData.ConquestSeasonData.GetSeasonRankList.Count;
        List<QualifyingSeasonRankVo> list = GlobalData.ConquestSeasonData.GetSeasonRankList;
        spriteCheck.gameObject.SetActive(rankLength > 0);

        // Always walks exactly three rows, and rows past the list length show their empty tip. For
        // example, a list of two fills rows 0 and 1 and leaves row 2 with its tip; entries beyond
        // the third are not shown here.
        for (int i = 0; i < 3; i++)
        {
            rankList[i].gameObject.SetActive(true);
            if (i < rankLength)
            {
                lastRankList[i].itemObj.gameObject.SetActive(true);
                lastRankList[i].lblNullTips.gameObject.SetActive(false);
                lastRankList[i].SetRankItem(list[i]);
            }
            else
            {
                lastRankList[i].itemObj.gameObject.SetActive(false);
                lastRankList[i].lblNullTips.gameObject.SetActive(true);
            }
        }
    }

    void OpenSeasonHistroyPanel()
    {
        WindowStack.Instance.OpenWindow(WindowResId.QualifyingSeasonHistoryPanel, this);
    }

    void OnDataStatisticsButton(GameObject go)
    {
        WindowStack.Instance.OpenWindow(WindowResId.QualifyingSeasonStatisticsPanel, this);
    }

    /// <summary>
    /// 赛季倒计时
    /// </summary>
    void SetSeasonCountDown()
    {
        // Drops any earlier timer first, so repeated season-info events do not leave two loops
        // updating the label.
        TimerTaskManager.Instance.UnRegister(timerTask);
        // If the season has already ended, the countdown is hidden and no timer starts.
        if (GlobalData.ConquestSeasonData.seasonEndTime <= TimeManager.Instance.ServerTimeNow)
        {
            lblCountDown.gameObject.SetActive(false);
            return;
        }
        // Called once right away so the label is filled before the first one-second tick.
        UpdateTime();
        timerTask = TimerTaskManager.Instance.RegisterLoop(UpdateTime, 1);
    }

    void UpdateTime()
    {
        long seasonEndTime = GlobalData.ConquestSeasonData.seasonEndTime;
        long timeDown = seasonEndTime - TimeManager.Instance.ServerTimeNow ;
        // At zero the loop stops, the label hides and season info is requested again. The reply
        // returns through SetSeasonData, which starts a new countdown only if the end time is
        // still in the future.
        if (timeDown <= 0)
        {
            TimerTaskManager.Instance.UnRegister(timerTask);
            lblCountDown.gameObject.SetActive(false);
            QualifyingModel.Instance.CG_GET_PLAYER_SEASON_INFO();
            return;
        }
        lblCountDown.gameObject.SetActive(true);
        // Util formats the remaining time difference, and the result is passed through LS.Str
        // before it is displayed.
        string cutdownTime = Util.Instance.GetSeasonDayTime(timeDown);
        lblCountDown.text = LS.Str(cutdownTime);    
    }

    void OnHistroyButton(GameObject go)
    {
        QualifyingModel.Instance.CG_GET_SEASON_HISTROY_INFO();
    }
    void OnSeasonAwardButton(GameObject go)
    {
        // When isHaveReward is true, the tips window opens instead of the award window.
        bool isRewardGet = GlobalData.ConquestSeasonData.isHaveReward;
        if (isRewardGet)
        {
            WindowStack.Instance.OpenWindow(WindowResId.QualifyingSeasonAwardTipsPanel, this);
            return;
        }

        WindowStack.Instance.OpenWindow(WindowResId.QualifyingSeasonAwardPanel, this);
    }

    void OnSeasonRankButton(GameObject go)
    {
        // With an empty rank list, the button does nothing.
        if (GlobalData.ConquestSeasonData.GetSeasonRankList.Count > 0)
        {
            WindowStack.Instance.OpenWindow(WindowResId.QualifyingSeasonRankPanel, this);
        }
    }

    void OnClickClose(GameObject go)
    {
        // The badge effect is hidden before closing; the object is kept and shown again by the
        // next Show.
        if (seasonEffectObj != null)
        {
            seasonEffectObj.SetActive(false);
        }
        Close();
    }


}
