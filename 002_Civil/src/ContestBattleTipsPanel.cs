/*
 * Pop-up that asks the player to confirm or decline a contest fight within a 10-second countdown.
 * SetBattleTipsData shows it, enables both buttons and restarts the countdown. Ready sends a flag
 * of 1 and greys out the buttons; Cancel sends 0 and hides the pop-up. Server messages can also
 * end it: S2018 with a value other than 1 hides it, and S2022 shows a tooltip and hides it.
 */
using UnityEngine;


public class ContestBattleTipsPanel : WindowLayerBase
{
    private UISprite readyBg = null;            //准备按钮
    private UISprite cancelBg = null;           //取消按钮
    private UILabel lblCountDown = null;        //倒计时

    private TimerTask timerTask;

    private int contestType;

    private int times;

    public override void Initialize()
    {
        readyBg = Find("ReadyBg") as UISprite;
        cancelBg = Find("CancelBg") as UISprite;
        lblCountDown = Find("lblCountDown") as UILabel;

        (Find("lblTitle") as UILabel).text = LS.Str("biwu_tanchuang_06");
        (Find("lblTips") as UILabel).text = LS.Str("biwu_tanchuang_07");
        (Find("lblTips1") as UILabel).text = LS.Str("biwu_tanchuang_08");
        (Find("LabelReady") as UILabel).text = LS.Str("biwu_saichang_15");
        (Find("LabelCancel") as UILabel).text = LS.Str("biwu_saichang_17");


        UIEventListener.Get(readyBg.gameObject).onClick = OnReadyBattle;
        UIEventListener.Get(cancelBg.gameObject).onClick = OnCancelBattle;
        Messenger.AddListener<int>(ContestEvent.S2018_GC_READY_FIGHT.ToString(), GetReayFight);
        Messenger.AddListener(ContestEvent.S2022_GC_GIVEUP.ToString(), SetEnemyGiveUp);
    }

    public override void Dispose()
    {
        TimerTaskManager.Instance.UnRegister(timerTask);
        Messenger.RemoveListener<int>(ContestEvent.S2018_GC_READY_FIGHT.ToString(), GetReayFight);
        Messenger.RemoveListener(ContestEvent.S2022_GC_GIVEUP.ToString(), SetEnemyGiveUp);
    }

    /// <summary>
    /// 设置参加战斗提示框
    /// </summary>
    /// <param name="_contestType"></param>
    public void SetBattleTipsData(int _contestType)
    {
        gameObject.SetActive(true);
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        contestType = _contestType;
        SetButtonState(true);

        SetCountDown();


    }

    private void SetCountDown()
    {
        // Unregistering first means reopening the pop-up restarts the count rather than running
        // two loops.
        TimerTaskManager.Instance.UnRegister(timerTask);
        times = 10;
        lblCountDown.text = times.ToString();
        timerTask = TimerTaskManager.Instance.RegisterLoop(ShowTime, 1f);
    }

    private void ShowTime()
    {
        // Trace: the label starts at 10, ShowTime shows 9 down to 1 on the following ticks, and on
        // the tenth tick the pop-up is hidden without 0 ever being shown.
        times--;
        if (times > 0)
        {
            lblCountDown.text = times.ToString();
        }
        // The loop is not unregistered here; later ticks take times below zero, which matches
        // neither test and changes nothing until SetCountDown or Dispose unregisters it.
        if (times == 0)
        {
            gameObject.SetActive(false);
            return;
        }
    }

    private void OnReadyBattle(GameObject go)
    {
        ContestController.Instance.CG_CONTEST_READY_FIGHT(contestType, 1);
        SetButtonState(false);
    }

    /// <summary>
    /// false disables both colliders so neither button can be clicked and tints them black; true
    /// restores white, clickable buttons.
    /// </summary>
    private void SetButtonState(bool isTrue)
    {
        readyBg.GetComponent<BoxCollider>().enabled = (isTrue ? true : false);
        cancelBg.GetComponent<BoxCollider>().enabled = (isTrue ? true : false);
        readyBg.color = (isTrue ? Color.white : Color.black);
        cancelBg.color = (isTrue ? Color.white : Color.black);
    }

    private void OnCancelBattle(GameObject go)
    {
        ContestController.Instance.CG_CONTEST_READY_FIGHT(contestType, 0);
        gameObject.SetActive(false);
    }

    private void GetReayFight(int isReady)
    {
        // Messages that arrive while the pop-up is hidden are ignored.
        if (!gameObject.activeInHierarchy)
        {
            return;
        }

        // 1 confirms readiness and locks the buttons; any other value closes the pop-up.
        if (isReady == 1)
        {
            SetButtonState(false);
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

    private void SetEnemyGiveUp()
    {
        if (!gameObject.activeInHierarchy)
        {
            return;
        }

        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("biwu_tishi_04"));
        gameObject.SetActive(false);
    }
}
