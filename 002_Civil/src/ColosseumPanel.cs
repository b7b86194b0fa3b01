/*
 * Runs the colosseum entry dialog. Initialize looks up widgets, fills localized texts, adds a
 * Clock to the enter button and listens for the system reply. Show asks the server for colosseum
 * state, and each reply rebuilds the reward icons, then the enter button and times label, from
 * GlobalData.ColosseumManager. A click must pass a 0.8 second throttle and the stored state
 * checks; it then arms a fight callback and opens the lineup window.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ColosseumPanel : JallavanDialogBase
{

    private UIButton buttonClose;
    private UIButton spriteEnter;
    private GameObject itemObject;
    private GameObject rewardParent;
    private UILabel labelTimes;
    private Clock clockCdTime;

    private int userTimes;
    private int freeTimes;
    private int leftTimes;
    private bool isCdTime;

    protected override void Initialize()
    {
        base.Initialize();

        spriteEnter = Find("btnEnter") as UIButton;
        buttonClose = Find("btnClose") as UIButton;
        rewardParent = Find("Reward") as GameObject;
        labelTimes = Find("lblTimes") as UILabel;

        (Find("lblTip") as UILabel).text = LS.Str("colosseum_tips");
        (Find("lblPrompt0") as UILabel).text = LS.Str("colosseum_tips_1");
        (Find("lblTitle") as UILabel).text = LS.Str("colosseum_title");
        (Find("lblPrompt1") as UILabel).text =  LS.Str("colosseum_tips_2");
        (Find("lblPrompt2") as UILabel).text = LS.Str("colosseum_tips_3");
        (Find("lblPrompt3") as UILabel).text = LS.Str("colosseum_tips_4");
        (Find("lblHint") as UILabel).text = LS.Str("colosseum_hint");

        clockCdTime = NGUITools.AddMissingComponent<Clock>(spriteEnter.gameObject);
        UIEventListener.Get(spriteEnter.gameObject).onClick += OnBattle;
        UIEventListener.Get(buttonClose.gameObject).onClick += OnClickClose;

        // Dispose removes exactly this handler, so the event name and method here must stay in
        // step with it.
        Messenger.AddListener(ColosseumEvent.GC_COLOSSEUM_SYSTEM.ToString(), UpdateInfo);
    }

    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener(ColosseumEvent.GC_COLOSSEUM_SYSTEM.ToString(), UpdateInfo);
    }

    protected override void Show()
    {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        ColosseumModel.Instance.CG_COLOSSEUM_SYSTEM();
    }

    private void UpdateInfo()
    {
        StartCoroutine(ShowRewards());
    }


    /// <summary>
    /// The previous reward object is destroyed before a new one is built, so repeated replies leave
    /// one reward row instead of a stack. The times display is refreshed here because it reads the
    /// same manager state.
    /// </summary>
    private IEnumerator ShowRewards()
    {
        int outPutId = GlobalData.ColosseumManager.OutPutId;
        if (itemObject != null)
        {
            GameObjectUtility.DestoryGameObject(itemObject, false);
        }

        itemObject = OutputManager.Instance.CreatLeftOrRightInstancesByOutputId(rewardParent.transform, outPutId.ToString(), true, true, 110, 110, 6);
        ShowChallgeTimes();
        yield return null;
    }

    private void ShowChallgeTimes()
    {
        userTimes = GlobalData.ColosseumManager.Times;
        freeTimes = GlobalData.ColosseumManager.FreeTimes;

        // Remaining tries: 5 free with 2 used gives 3, shown as (3/5) with the 3 in green. Zero or
        // less counts as used up.
        leftTimes = freeTimes - userTimes;

        // The cast happens before the integer division, so 2500 becomes 2 and the clock is started
        // with 3.
        long cdTimes = (long)GlobalData.ColosseumManager.CdTimes / 1000;
        if (cdTimes > 0)
        {
            // isCdTime is the flag OnBattle checks. It is true only when no cooldown remains and
            // tries are left, so this branch clears it and OnFinshCD sets it later.
            isCdTime = false;
            clockCdTime.CountDown(CDTimer, cdTimes + 1);
            clockCdTime.OnFinish = OnFinshCD;
            spriteEnter.GetComponent<Collider>().enabled = false;
            spriteEnter.SetState(UIButtonColor.State.Disabled, true); 
        }
        else
        { 
            if (leftTimes > 0)
            {
                isCdTime = true;
                spriteEnter.GetComponent<Collider>().enabled = true;
                spriteEnter.SetState(UIButtonColor.State.Normal, true);
                labelTimes.text = "(" + Util.Instance.GetStringColor(leftTimes.ToString(),ColorType.Green) + "/" + freeTimes + ")";
            }
            else
            {
                isCdTime = false;
                var content = LS.Str("yiji_cishuyongwan");
                labelTimes.text = Util.Instance.GetStringColor(content,ColorType.Red);
                spriteEnter.GetComponent<Collider>().enabled = false;
                spriteEnter.SetState(UIButtonColor.State.Disabled, true);

            }
        }

    }

    private void CDTimer(long val)
    {
        string cdTime = GameUtils.GetStringHourTime((int)val, 2);
        labelTimes.text = Util.Instance.GetStringColor(cdTime,ColorType.Red);
    }

    /// <summary>
    /// Uses leftTimes from the last ShowChallgeTimes call; it is not recomputed when the countdown
    /// ends.
    /// </summary>
    private void OnFinshCD()
    {
        isCdTime = true;
        spriteEnter.GetComponent<Collider>().enabled = true;
        spriteEnter.SetState(UIButtonColor.State.Normal, true);
        labelTimes.text =  "(" + Util.Instance.GetStringColor(leftTimes.ToString(), ColorType.Green) + "/" + freeTimes + ")";
    }

    private void OnBattle(GameObject go)
    {
        bool IsCanClick = SingletonMono<GameBehaviourUtils>.Instance.CheckBtnIsClick(0.8f);
        if (!IsCanClick)
            return;
        if (leftTimes > 0 && isCdTime)
        {
            OnEnterFight();
        }
    }

    private void OnEnterFight()
    {
        // FightCallFun is only stored here. The colosseum dungeon request goes out when that
        // callback is invoked later, not on this click.
        GlobalData.StartFightFun = FightCallFun;
        GameCommonValue.Battle = BattleType.Colosseum;
        GameCommonValue.OpenBox = 3;
        ApplicationGlobal.gameController.LastSceneWindow = WindowResId.ColosseumPanel;
        WindowStack.Instance.OpenWindow(WindowResId.BattleLineupPanel);
    }

    private void FightCallFun()
    {
        ColosseumModel.Instance.CG_COLOSSEUM_DUN();
    }

    private void OnClickClose(GameObject go)
    {
        Close();
    }



}
