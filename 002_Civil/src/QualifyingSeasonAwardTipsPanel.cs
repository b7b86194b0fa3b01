using Civil.Data.Conq;
using System;
using System.Collections;
using UnityEngine;

public partial class QualifyingSeasonAwardTipsPanel : DomamolDialogBase
{
    /// <summary>
    /// Folder for grade badge textures; the icon id is appended directly, so id 12 gives
    /// "Texture/Qualifying/12".
    /// </summary>
    private const string integralPath = "Texture/Qualifying/";
    /// <summary>
    /// Folder for chest textures, combined with the icon id the same way.
    /// </summary>
    private const string treasurePath = "Texture/seasonTreasure/";

    private UIButton btnClose;
    private UITexture treasureIcon;
    private UITexture integralIcon;
    private UILabel lblRank;
    private UILabel lblIntegral;
    private UILabel lblAwardTips;
    private UILabel lblTitle;
    private UILabel lblRankTips;
    private GameObject effectObj;
    private GameObject openObj;

    protected override void Initialize()
    {
        base.Initialize();

        btnClose = Find("ButtonBack") as UIButton;
        treasureIcon = Find("treasureIcon") as UITexture;
        integralIcon = Find("integralIcon") as UITexture;
        lblRank = Find("lblRank") as UILabel;
        lblIntegral = Find("lbintergal") as UILabel;
        lblAwardTips = Find("lblTips") as UILabel;
        lblTitle = Find("Label_Title") as UILabel;
        lblRankTips = Find("lblRankTips") as UILabel;
        lblTitle.text = LS.Str("qualifying_season_history_02");
        UIEventListener.Get(btnClose.gameObject).onClick = OnClickClose;
        // Tapping the chest itself is what claims the reward.
        UIEventListener.Get(treasureIcon.gameObject).onClick = GetTreasureAward;
    }

    protected override void Show()
    {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        SetSeasonAward();
    }

    private void SetSeasonAward()
    {
        lblRankTips.text = LS.Str("qualifying_season_reward_06");
        // Everything below reads last season's values (lastScore, lastRank, lastRankId), not the
        // current ones.
        int score = GlobalData.ConquestSeasonData.lastScore;
        QualifyingVo vo = GlobalData.QualifyingMng.GetQualifyingVoByScore(score);
        // The badge comes from the grade matched by last season's score.
        LoadTreasureTexture(integralIcon, vo.Icon,integralPath);
        lblRank.text = GlobalData.ConquestSeasonData.lastRank.ToString();
        // The grade's Info text is formatted into the localized tip string.
        lblAwardTips.text = string.Format(LS.Str("qualifying_season_reward_07"), vo.Info);
        lblIntegral.text = LS.Str("qualifying_season_reward_08") + GlobalData.ConquestSeasonData.lastScore;
        int rankId = GlobalData.ConquestSeasonData.lastRankId;
        int rank = GlobalData.ConquestSeasonData.lastRank;
        // The reward key here is the stored lastRankId, not a value taken from the matched grade.
        Qualifying_seasonData seasonAwardData = GlobalData.ConquestSeasonData.GetSeasonObject(rankId, rank);
        // With no reward entry, the chest texture and effect stay unset, while the badge, rank and
        // score labels are already filled.
        if (seasonAwardData == null)
            return;
        LoadTreasureTexture(treasureIcon, seasonAwardData.icon,treasurePath);
        StartCoroutine(GetTreasureEffect(seasonAwardData.icon));
    }

    private void LoadTreasureTexture(UITexture texture,int iconId,string path)
    {
        TextureProxy.SetProxyTexture(texture, path + iconId);
    }

    private void GetTreasureAward(GameObject go)
    {
        bool isHaveReward = GlobalData.ConquestSeasonData.isHaveReward;
        // A tap does nothing unless the season data says a reward is waiting; otherwise the open
        // effect starts and the claim request goes out in the same tap.
        if (!isHaveReward)
            return;
        StartCoroutine(GetOpenEffect());
        QualifyingModel.Instance.CG_RECEIVE_SEASON_REWARDS();
    }

    private IEnumerator GetOpenEffect()
    {
        // The open effect is created one frame later, under the chest icon.
        yield return null;
        effectObj = null; 
        openObj = ResourceLoader.Instantiate("Effects/YT_pre/Effect_SJopenbox", treasureIcon.gameObject);
        openObj.SetActive(true);
    }

    private IEnumerator GetTreasureEffect(int boxIcon)
    {
        yield return null;
        string path = string.Empty;
        // The icon-to-effect mapping matches the season award panel; unlisted ids leave the path
        // empty.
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
        effectObj = null;
        effectObj = ResourceLoader.Instantiate(path, treasureIcon.gameObject);
        effectObj.SetActive(true);
    }

    private void OnClickClose(GameObject go)
    {
        // Effects are destroyed before closing, because they live under the chest icon.
        if (effectObj != null)
        {
            UnityEngine.Object.Destroy(effectObj);
        }
        if (openEffect != null)
        {
            UnityEngine.Object.Destroy(openEffect);
        }
        effectObj = null;
        openEffect = null;
        Close();
    }

}
