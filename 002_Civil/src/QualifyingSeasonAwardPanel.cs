/*
 * Shows the current season's reward. On Show it starts a once-a-second countdown to the season end
 * and finds the grade for the player's current score. That grade's Distance and the current rank
 * fetch the season reward entry. The entry supplies the chest texture, a chest effect chosen by
 * icon id, and the output id whose items are laid out under AwardContainer. Dispose destroys the
 * effect and unregisters the timer so nothing keeps running after the panel goes away.
 */
using System;
using System.Collections;
using Civil.Data.Conq;
using UnityEngine;

public class QualifyingSeasonAwardPanel : DomamolDialogBase
{
    private UIButton btnClose;

    private UITexture treasureIcon;
    
    private UILabel lblTitle;
    private UILabel lblCountDown;
    private UILabel lblRank;
    private TimerTask timerTask;
    private GameObject itemParentObj;
    private Transform awardContainer;

    private GameObject effectObj;

    protected override void Initialize()
    {
        base.Initialize();

        btnClose = Find("ButtonBack") as UIButton;
        treasureIcon = Find("treasureIcon") as UITexture;
        lblCountDown = Find("lblCountDown") as UILabel;
        lblRank = Find("lblRank") as UILabel;
        awardContainer = (Find("AwardContainer") as GameObject).transform;
        (Find("Label_Title") as UILabel).text = LS.Str("qualifying_season_reward_01");
        (Find("lblTips") as UILabel).text = LS.Str("qualifying_season_reward_02");
        (Find("lblAwardTips") as UILabel).text = LS.Str("qualifying_season_reward_05");
        UIEventListener.Get(btnClose.gameObject).onClick = OnClickClose;
    }

    protected override void Dispose()
    {
        base.Dispose();
        // The effect is parented under the chest icon, so it is destroyed explicitly here.
        if (effectObj != null)
        {
            UnityEngine.Object.Destroy(effectObj);
        }
        effectObj = null;
        TimerTaskManager.Instance.UnRegister(timerTask);
    }

    protected override void Show()
    {
        base.Show();
        SetSeasonAward();
    }

    private void SetSeasonAward()
    {
        SetSeasonCountDown();
        int score = GlobalData.ConquestSeasonData.score;
        QualifyingVo vo = GlobalData.QualifyingMng.GetQualifyingVoByScore(score);
        // The grade's Distance, not an id, is the first key passed to GetSeasonObject.
        int rankId = vo.Distance;
        int rank = GlobalData.ConquestSeasonData.currentRank;
        lblRank.text = LS.Str("qualifying_season_rank_02")+rank.ToString();
        Qualifying_seasonData seasonAwardData = GlobalData.ConquestSeasonData.GetSeasonObject(rankId, rank);
        // Without a matching entry, the texture, effect and items from the previous showing stay
        // as they were.
        if (seasonAwardData == null)
            return;
        LoadTreasureTexture(treasureIcon, seasonAwardData.icon);
        StartCoroutine(GetTreasureEffect(seasonAwardData.icon));
        SetOutPutAward(seasonAwardData.outputId);
    }

    private void LoadTreasureTexture(UITexture texture, int iconId)
    {
        TextureProxy.SetProxyTexture(texture, "Texture/seasonTreasure/" + iconId);
    }

    private void SetOutPutAward(int outPutId)
    {
        int outputId = outPutId;
        // Each call replaces the earlier reward items instead of adding to them.
        if (itemParentObj != null)
            UnityEngine.Object.Destroy(itemParentObj);
        itemParentObj = OutputManager.Instance.CreatCenterInstancesByOutputId(awardContainer, outPutId.ToString(), true, true, 110, 110, 6);
    }

    private void SetSeasonCountDown()
    {
        // Unregistering first keeps a repeated Show from stacking two loops on the same label.
        TimerTaskManager.Instance.UnRegister(timerTask);
        UpdateTime();
        timerTask = TimerTaskManager.Instance.RegisterLoop(UpdateTime,1f);
    }

    private void UpdateTime()
    {
        long endTime = GlobalData.ConquestSeasonData.seasonEndTime;
        // Remaining time in the units of ServerTimeNow; at zero or below, the loop stops and the
        // label is hidden.
        long nowTime = endTime - TimeManager.Instance.ServerTimeNow;
        if (nowTime <= 0)
        {
            TimerTaskManager.Instance.UnRegister(timerTask);
            lblCountDown.gameObject.SetActive(false);
            return;
        }
        lblCountDown.gameObject.SetActive(true);
        string timeStr = Util.Instance.GetSeasonDayTime(nowTime) + LS.Str("qualifying_season_reward_04");
        lblCountDown.text = LS.Str(timeStr);
    }

    private IEnumerator GetTreasureEffect(int boxIcon)
    {
        // Creating the effect waits one frame.
        yield return null;
        string path = string.Empty;
        // Ids not listed leave path empty, and that empty path still goes to the loader.
        switch (boxIcon)
        {
            case 713002:
                path = "Effects/YT_pre/Effect_SJmubox";
                break;
            case 713004:
            case 713006:
                path = "Effects/YT_pre/Effect_SJbaibox";
                break;
            case 713009:
                path = "Effects/YT_pre/Effect_SJzibox";
                break;
            case 713005:
            case 713011:
            case 713012:
                path = "Effects/YT_pre/Effect_SJjingbox";
                break;
        }
        // An effect from an earlier Show is destroyed first, so only one sits on the icon.
        if (effectObj != null)
            UnityEngine.Object.Destroy(effectObj);
        effectObj = null;
        effectObj = ResourceLoader.Instantiate(path, treasureIcon.gameObject);
        effectObj.SetActive(true);
    }

    private void OnClickClose(GameObject go)
    {
        Close();
    }
}
