/*
 * Shows one contest room as 15 competitor slots, plus the countdowns, the remaining guess count
 * and a reward box. SetContestSite is the entry point: it stores the contest type and room, then
 * requests room info. The reply comes back through Messenger events, and CONTEST_SITE_DATA_UPDATE
 * runs SetSiteData, which redraws everything and restarts the timers. Countdowns read end times
 * from GlobalData.ContestManager against server time, and a 1-second loop asks for room info again
 * after a delay that depends on the type. Listeners and timer tasks added in Initialize and
 * SetSiteData are removed in Dispose.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ContestSitePanel : JallavanDialogBase
{
    private UIButton btnClose;

    private UISprite spriteBox;

    private GameObject battleInfoObj;
    private GameObject effectObj;
    private GameObject battleWinObj;

    private UILabel lblTitle;
    private UILabel lblPondNum;
    private UILabel lblGuessTimes;
    private UILabel lblNextTimes;
    private UILabel lblLineUpTimes;
    private UILabel lblGuessNum;

    private Clock guessTimesClok;

    /// <summary>
    /// Loop tasks are kept so they can be unregistered before re-registering and on Dispose.
    /// Without that, every data refresh would add another loop.
    /// </summary>
    private TimerTask embattleTimerTask;//进入战斗倒计时
    private TimerTask nextFightTimeTask;//下一轮战斗倒计时
    private TimerTask timerUpdateTask;

    private int contestType;
    private int roomIndex;

    /// <summary>
    /// Seconds counted by OnFinshTimer since the last TimerUpdateData reset.
    /// </summary>
    public int cycleTimes;

    /// <summary>
    /// Slot GameObjects indexed from 0, while contest positions count from 1, so position p lives
    /// at index p - 1.
    /// </summary>
    private GameObject[] gamelist;

    private List<ContestSiteItem> ContestSiteItemList;


    protected override void Initialize()
    {
        base.Initialize();
        btnClose = Find("BackBtn") as UIButton;
        battleInfoObj = Find("BattleTips") as GameObject;
        spriteBox = Find("SpriteBox") as UISprite;

        // Exactly 15 slots, named item1 to item15. Room data with more than 15 entries would index
        // past ContestSiteItemList in SetSiteList.
        gamelist = new GameObject[15];
        ContestSiteItemList = new List<ContestSiteItem>();
        for (int i = 0, len = gamelist.Length; i < len; i++)
        {
            gamelist[i] = Find("item" + (i + 1)) as GameObject;
            ContestSiteItem item = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<ContestSiteItem>(gamelist[i]);
            item.Initialize();
            item.contestSitePanel = this;
            ContestSiteItemList.Add(item);
        }

        lblTitle = Find("lbl_Title") as UILabel;
        lblPondNum = Find("LabelPondNum") as UILabel;
        lblNextTimes = Find("LabelNextTimes") as UILabel;
        lblLineUpTimes = Find("LabelLineUpTimes") as UILabel;
        lblGuessTimes = Find("LabelGuessTimes") as UILabel;
        lblGuessNum = Find("LabelLocalNum") as UILabel;

        (Find("LabelTips") as UILabel).text = LS.Str("biwu_shuoming_07");
        (Find("LabelPondTex") as UILabel).text = LS.Str("biwu_jingcai_02");
        (Find("LabelNext") as UILabel).text = LS.Str("biwu_jiluqi_01");
        (Find("LabelLineUp") as UILabel).text = LS.Str("biwu_jiluqi_02");
        (Find("LabelGuess") as UILabel).text = LS.Str("biwu_jiluqi_03");
        (Find("LabelGuessNum") as UILabel).text = LS.Str("biwu_jiluqi_04");

        guessTimesClok = NGUITools.AddMissingComponent<Clock>(battleInfoObj);

        UIEventListener.Get(btnClose.gameObject).onClick = OnClosePanel;
        UIEventListener.Get(spriteBox.gameObject).onClick = GetReceiveReward;

        // Each listener here must be removed with the same signature in Dispose, or events keep
        // calling into a disposed panel.
        Messenger.AddListener(ContestEvent.CONTEST_SITE_RECEIVE_GUESS_REWARD.ToString(), SetReceiveGuessAward);
        Messenger.AddListener(ContestEvent.CONTEST_SITE_DATA_UPDATE.ToString(), SetSiteData);
        Messenger.AddListener<int>(ContestEvent.CONTEST_SITE_GUESS_UPDATE.ToString(), UpdateGuessState);
        Messenger.AddListener<C2076_GC_PUSH_BATTLE_WIN>(ContestEvent.CONTEST_SITE_BATTLE_WIN.ToString(), SetPushBattleWin);

    }

    protected override void Dispose()
    {
        base.Dispose();

        TimerTaskManager.Instance.UnRegister(embattleTimerTask);
        TimerTaskManager.Instance.UnRegister(nextFightTimeTask);
        TimerTaskManager.Instance.UnRegister(timerUpdateTask);

        Messenger.RemoveListener(ContestEvent.CONTEST_SITE_RECEIVE_GUESS_REWARD.ToString(), SetReceiveGuessAward);
        Messenger.RemoveListener(ContestEvent.CONTEST_SITE_DATA_UPDATE.ToString(), SetSiteData);
        Messenger.RemoveListener<int>(ContestEvent.CONTEST_SITE_GUESS_UPDATE.ToString(), UpdateGuessState);
        Messenger.RemoveListener<C2076_GC_PUSH_BATTLE_WIN>(ContestEvent.CONTEST_SITE_BATTLE_WIN.ToString(), SetPushBattleWin);
    }

    /// <summary>
    /// Only stores the parameters and sends the room request. The slots fill in later when the
    /// data-update event arrives.
    /// </summary>
    public void SetContestSite(int _contestType, int _roomIndex, string titleTex)
    {
        contestType = _contestType;
        roomIndex = _roomIndex;
        lblTitle.text = titleTex;

        AudioManager.Play(AudioEnum.Audio_First_Window);

        ContestController.Instance.CG_GET_CONTEST_ROOM_INFO(contestType, roomIndex);
    }

    /// <summary>
    /// Events that arrive while the panel is hidden are dropped. A contest type of 3 gets no slot
    /// refresh or effect. data.position is 1-based and picks both the slot to redraw and the slot
    /// that hosts the effect.
    /// </summary>
    private void SetPushBattleWin(C2076_GC_PUSH_BATTLE_WIN data)
    {
        if (!gameObject.activeInHierarchy)
        {
            return;
        }

        if (data.contestType != 3)
        {
            UpdateGuessState(data.position);
            StartCoroutine(GetBattleWinEffect(gamelist[data.position - 1],data.position));
        }
    }

    /// <summary>
    /// Waits one frame, then creates the effect under the given slot 38 units up (only if none
    /// exists yet), shows it for 1.5 seconds and destroys it.
    /// </summary>
    IEnumerator GetBattleWinEffect(GameObject obj,int position)
    {
        yield return null;

        if (battleWinObj == null)
        {
            battleWinObj = ResourceLoader.Instantiate("Effects/YT_pre/Effect_ui_wulindahui_xiangqian", obj.gameObject);

            battleWinObj.transform.localPosition = new Vector3(0, 38, 0);
            battleWinObj.SetActive(false);
        }

        battleWinObj.SetActive(true);

        yield return new WaitForSeconds(1.5f);

        DestroyObject(battleWinObj);
    }

    /// <summary>
    /// Order matters here: slots and the reward box are drawn from the freshest data first, then
    /// the countdowns and the refresh loop are restarted. Restarting TimerUpdateData resets
    /// cycleTimes, which lets the next timed room request fire again.
    /// </summary>
    private void SetSiteData()
    {
        if (!gameObject.activeInHierarchy)
        {
            return;
        }

        SetSiteList();
        SetTreasureState();
        SetGuessCountDown();
        SetEmbattleCountDwon();
        TimerUpdateData();
    }

    /// <summary>
    /// Expects ContestRoomList keys to run 1..Count with no gaps, because key i + 1 feeds slot i.
    /// Example: Count 15 reads keys 1 to 15 into slots 0 to 14.
    /// </summary>
    private void SetSiteList()
    {
        Dictionary<int, ContestItemData> ContestRoomList = GlobalData.ContestManager.ContestRoomList;
        for (int i = 0, len = ContestRoomList.Count; i < len; i++)
        {
            ContestSiteItem item = ContestSiteItemList[i];
            item.SetCompetitorData(ContestRoomList[i + 1],contestType,roomIndex);
        }
        lblGuessNum.text = GlobalData.ContestManager.leftGuessCount + "";
    }

    /// <summary>
    /// Only a value of 1 sends the claim request. The values 0 and 2 and any other value do nothing
    /// on click.
    /// </summary>
    private void GetReceiveReward(GameObject go)
    {
        int isReceiveReward = GlobalData.ContestManager.isReceiveReward;
        if (isReceiveReward==0)
        {
            return;
        }           

        if (isReceiveReward == 1)
        {
            ContestController.Instance.CG_CONTEST_RECEIVE_GUESS_REWARD(contestType,roomIndex);
            return;
        }

        if (isReceiveReward == 2)
        {
            return;
        }
    }


    /// <summary>
    /// The end time and server time are subtracted and then integer-divided by 1000. Example:
    /// 65,500 left gives 65, which is passed to the clock. When time is over the label shows "0"
    /// and no clock runs.
    /// </summary>
    private void SetGuessCountDown()
    {
        long guessEndTime = GlobalData.ContestManager.guessEndTime;
        long guessCountDown = (guessEndTime - TimeManager.Instance.ServerTimeNow) / 1000;
        if (guessCountDown > 0)
        {
            guessTimesClok.CountDown(SetGuessTimes, guessCountDown);
            guessTimesClok.OnFinish = SetGuessTimesFinsh;
        }
        else
        {
            lblGuessTimes.text = "0";
        }
    }

    private void SetGuessTimes(long val)
    {
        lblGuessTimes.text = GameUtils.GetStringTime((int)val);
    }

    /// <summary>
    /// When the guess countdown finishes, the whole site is redrawn, so SetBetOnState sees that
    /// time is over and every bet button turns black.
    /// </summary>
    private void SetGuessTimesFinsh()
    {
        SetSiteData();
    }


    /// <summary>
    /// Old loops are unregistered first because SetSiteData runs on every refresh. Both labels are
    /// also set at once, so they are correct before the first 1-second tick.
    /// </summary>
    private void SetEmbattleCountDwon()
    {                              
        TimerTaskManager.Instance.UnRegister(embattleTimerTask);
        TimerTaskManager.Instance.UnRegister(nextFightTimeTask);

        SetEmbattleTimes();
        SetNextFightTimes();

        embattleTimerTask = TimerTaskManager.Instance.RegisterLoop(SetEmbattleTimes, 1f);
        nextFightTimeTask = TimerTaskManager.Instance.RegisterLoop(SetNextFightTimes, 1f);
    }

    /// <summary>
    /// Integer division by 1000 turns the remaining time into whole units for GetStringTime.
    /// Anything at or below 0 shows "0".
    /// </summary>
    private void SetEmbattleTimes()
    {
        long contestEndTime = GlobalData.ContestManager.embattleEndTime;
        long embattleCountDown = (contestEndTime- TimeManager.Instance.ServerTimeNow) / 1000;
        if (embattleCountDown > 0)
        {
            lblLineUpTimes.text = GameUtils.GetStringTime((int)embattleCountDown);
        }
        else
        {
            lblLineUpTimes.text = "0";
        }
    }

    private void SetNextFightTimes()
    {
        long nextFightTime = GlobalData.ContestManager.nextFightTime;
        long fightCountNext = (nextFightTime - TimeManager.Instance.ServerTimeNow) / 1000;
        if (fightCountNext > 0)
        {
            lblNextTimes.text = GameUtils.GetStringTime((int)fightCountNext);
        }
        else
        {
            lblNextTimes.text = "0";
        }
    }

    /// <summary>
    /// Resets the counter and starts one 1-second loop that OnFinshTimer counts.
    /// </summary>
    private void TimerUpdateData()//定时刷新数据                                                        
    {
        TimerTaskManager.Instance.UnRegister(timerUpdateTask);
        cycleTimes = 0;

        timerUpdateTask = TimerTaskManager.Instance.RegisterLoop(OnFinshTimer, 1);
    }

    /// <summary>
    /// Type 1 asks for room info again after 5 ticks, and type 2 after 10. Because the check is ==,
    /// each run of the counter sends the request once; another request only follows when
    /// SetSiteData restarts the counter. Other types never refresh on a timer.
    /// </summary>
    private void OnFinshTimer()
    {
        cycleTimes++;
        if (contestType == 1 && cycleTimes == 5)
        {
            ContestController.Instance.CG_GET_CONTEST_ROOM_INFO(contestType, roomIndex);
            return;
        }
        if (contestType == 2 && cycleTimes == 10)
        {
            ContestController.Instance.CG_GET_CONTEST_ROOM_INFO(contestType, roomIndex);
            return;
        }
    }

    /// <summary>
    /// A reward of 0 or less hides the box. Otherwise the box is shown white with the amount. A
    /// value of 1 starts the box effect, 2 tints it black, and 0 removes any leftover effect.
    /// </summary>
    private void SetTreasureState()
    {
        int isReceiveReward = GlobalData.ContestManager.isReceiveReward;
        int guessGoldReward = GlobalData.ContestManager.guessGoldReward;
        int loopCount = GlobalData.ContestManager.currentLoopCount;
        if ( guessGoldReward<= 0)
        {
            spriteBox.gameObject.SetActive(false);
            return;
        }

        spriteBox.gameObject.SetActive(true);
        spriteBox.color = Color.white;

        lblPondNum.text = guessGoldReward + "";
        if (isReceiveReward == 0 && effectObj != null)
        {
            DestroyObject(effectObj);
        }

        if (isReceiveReward == 1)
        {
            StartCoroutine(GetReceiveEffect());
            return;
        }

        if (isReceiveReward == 2)
        {
            spriteBox.color = Color.black;
        }
    }



    /// <summary>
    /// Runs after the claim is confirmed: it removes the effect, blacks the box and shows the
    /// reward value now held in ContestManager.
    /// </summary>
    private void SetReceiveGuessAward()
    {
        if (effectObj != null)
        {
            DestroyObject(effectObj);
        }
        spriteBox.color = Color.black;
        lblPondNum.text = GlobalData.ContestManager.guessGoldReward + "";
    }

    /// <summary>
    /// The effect is created once under the box and kept hidden, then activated after a 0.1 second
    /// delay. Later calls reuse it while it still exists.
    /// </summary>
    private IEnumerator GetReceiveEffect()
    {
        yield return new WaitForSeconds(0.1f);
        if (effectObj == null)
        {
            effectObj = ResourceLoader.Instantiate("Effects/YT_pre/Effect_ui_wulindahui_baoxiang1", spriteBox.gameObject);
            effectObj.SetActive(false);
        }
        effectObj.SetActive(true);
    }

    /// <summary>
    /// Redraws only the slot at this 1-based position and the remaining guess count. The position
    /// must be a key in ContestRoomList.
    /// </summary>
    private void UpdateGuessState(int postion)
    {
        ContestItemData data = GlobalData.ContestManager.ContestRoomList[postion];
        ContestSiteItem item = ContestSiteItemList[postion - 1];
        item.SetCompetitorData(data,contestType,roomIndex);
        lblGuessNum.text = GlobalData.ContestManager.leftGuessCount +"";
    }

    /// <summary>
    /// Requests the general contest info for this type before closing, and removes the battle-win
    /// effect if it is still alive.
    /// </summary>
    private void OnClosePanel(GameObject go)
    {
        ContestController.Instance.CG_GET_CONTEST_INFO(contestType);
        if (battleWinObj != null)
        {
            DestroyObject(battleWinObj);
        }

        Close();
    }


}
