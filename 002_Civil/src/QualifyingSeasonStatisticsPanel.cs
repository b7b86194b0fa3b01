/*
 * Shows all-season totals. Show plays a sound and requests the totals from QualifyingModel. When
 * the reply event arrives with a C2006_GC_GET_TOTAL_SEASON_INFO, SetHistroyData writes each field
 * into one of twelve value labels. Initialize resolves lblValue0..11 and writes the matching
 * localized captions into lblDesc0..11, so each value label pairs with the caption that has the
 * same index. The event listener lives from Initialize until Dispose.
 */
using UnityEngine;

/// <summary>
/// 赛季统计信息
/// </summary>

public class QualifyingSeasonStatisticsPanel : JallavanDialogBase
{
    private UIButton btnClose;
    
    private UILabel lblBattleCount;
    private UILabel lblWinCount;
    private UILabel lblMaxScore;
    private UILabel lblMaxRankId;
    private UILabel lblMaxRank;
    private UILabel lblCardCount;    
    private UILabel lblThreeWinsCount;
    private UILabel lblSixWinsCount;
    private UILabel lblNineWinsCount;
    private UILabel lblMaxWins;
    private UILabel lblMaxShutDown;
    private UILabel lblShutDownCount;

    protected override void Initialize()
    {
        base.Initialize();

        btnClose = Find("Button_Back") as UIButton;
        // Value label i sits beside caption lblDesc i, so keep these lookups aligned with the
        // caption keys below when reordering.
        lblBattleCount = Find("lblValue0") as UILabel;
        lblWinCount = Find("lblValue1") as UILabel;
        lblMaxScore = Find("lblValue2") as UILabel;
        lblMaxRankId = Find("lblValue3") as UILabel;
        lblMaxRank = Find("lblValue4") as UILabel;
        lblCardCount = Find("lblValue5") as UILabel;
        lblThreeWinsCount = Find("lblValue6") as UILabel;
        lblSixWinsCount = Find("lblValue7") as UILabel;
        lblNineWinsCount = Find("lblValue8") as UILabel;
        lblMaxWins = Find("lblValue9") as UILabel;
        lblMaxShutDown = Find("lblValue10") as UILabel;
        lblShutDownCount = Find("lblValue11") as UILabel;

        (Find("Label_Title") as UILabel).text = LS.Str("qualifying_season_tongji_01");
        (Find("lblDesc0") as UILabel).text = LS.Str("qualifying_season_tongji_02");
        (Find("lblDesc1") as UILabel).text = LS.Str("qualifying_season_tongji_03");
        (Find("lblDesc2") as UILabel).text = LS.Str("qualifying_season_tongji_04");
        (Find("lblDesc3") as UILabel).text = LS.Str("qualifying_season_tongji_05");
        (Find("lblDesc4") as UILabel).text = LS.Str("qualifying_season_tongji_06");
        (Find("lblDesc5") as UILabel).text = LS.Str("qualifying_season_tongji_07");
        (Find("lblDesc6") as UILabel).text = LS.Str("qualifying_season_tongji_08");
        (Find("lblDesc7") as UILabel).text = LS.Str("qualifying_season_tongji_09");
        (Find("lblDesc8") as UILabel).text = LS.Str("qualifying_season_tongji_10");
        (Find("lblDesc9") as UILabel).text = LS.Str("qualifying_season_tongji_11");
        (Find("lblDesc10") as UILabel).text = LS.Str("qualifying_season_tongji_12");
        (Find("lblDesc11") as UILabel).text = LS.Str("qualifying_season_tongji_13");
       
        UIEventListener.Get(btnClose.gameObject).onClick = OnClickClose;
        // Added here and removed in Dispose with the same event name and handler type.
        Messenger.AddListener<C2006_GC_GET_TOTAL_SEASON_INFO>(QualifyingEvent.CG_GET_TOTAL_SEASON_INFO.ToString(), SetHistroyData);
    }

    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener<C2006_GC_GET_TOTAL_SEASON_INFO>(QualifyingEvent.CG_GET_TOTAL_SEASON_INFO.ToString(), SetHistroyData);
    }

    protected override void Show()
    {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        // The labels keep whatever text they had until the reply event calls SetHistroyData.
        QualifyingModel.Instance.CG_GET_TOTAL_SEASON_INFO();
    }

    void SetHistroyData(C2006_GC_GET_TOTAL_SEASON_INFO data)
    {
        lblBattleCount.text = data.battleCount.ToString();
        lblWinCount.text = data.winCount.ToString();
        lblMaxScore.text = data.maxScore.ToString();
        // The highest rank id is turned into text through the rank table; an id with no entry
        // yields null text.
        lblMaxRankId.text = GetDanInfo(data.maxRankId);
        // A max rank of zero or less shows a localized placeholder. For example, 12 shows "12".
        lblMaxRank.text = data.maxRank > 0 ? data.maxRank.ToString() : LS.Str("qualifying_season_tongji_14");
        lblCardCount.text = data.cardCount.ToString();

        lblThreeWinsCount.text = data.threeWinsCount.ToString();
        lblSixWinsCount.text = data.sixWinsCount.ToString();
        lblNineWinsCount.text = data.nineWinsCount.ToString();
        lblMaxWins.text = data.maxWins.ToString();
        lblMaxShutDown.text = data.maxShutDown.ToString();
        lblShutDownCount.text = data.shutDownCount.ToString();
    }

    /// <summary>
    /// Looks up danId through GlobalData.QualifyingMng and returns that entry's Info, or null when
    /// no entry has the id.
    /// </summary>
    string GetDanInfo(int danId)
    {
        var rankVo = GlobalData.QualifyingMng.GetVoById(danId);
        if (rankVo == null)
            return null;
        return rankVo.Info;
    }

    void OnClickClose(GameObject go)
    {
        Close();
    }
}
