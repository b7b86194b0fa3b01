/*
 * Fills one row of a season-history list. On Awake it finds six caption labels and six value
 * labels under fixed child paths and writes localized captions into the caption labels.
 * SetItemData later writes one QualifyingSeasonHistroyVo's numbers into the value labels and picks
 * the title by list position. The isInit flag lets SetItemData do the label lookup itself if it is
 * called before Awake has run.
 */
using UnityEngine;

/// <summary>
/// 赛季历史信息
/// </summary>

public class QualifyingSeasonHistroyItem : MonoBehaviour
{
    private UILabel lblTitle;
    private UILabel lblMatchCount;
    private UILabel lblWinCount;
    private UILabel lblWinRatio;
    private UILabel lblRank;
    private UILabel lblScore;
    private UILabel lblAddScore;

    private UILabel matchCount;
    private UILabel winCount;
    private UILabel winRatio;
    private UILabel rank;
    private UILabel score;
    private UILabel addScore;

    /// <summary>
    /// Set at the end of InitComponent, so SetItemData resolves the labels first when Awake has not
    /// yet run.
    /// </summary>
    private bool isInit = false;
    private QualifyingSeasonHistroyVo seasonHistroyVo;

    void Awake()
    {
        InitComponent();
    }

    private void InitComponent()
    {
        lblTitle = transform.Find("titleBg/lblSmallTitle").GetComponent<UILabel>();
        lblMatchCount = transform.Find("Item0/lblDesc0").GetComponent<UILabel>();
        lblWinCount = transform.Find("Item3/lblDesc3").GetComponent<UILabel>();
        lblWinRatio = transform.Find("Item2/lblDesc2").GetComponent<UILabel>();
        lblRank = transform.Find("Item1/lblDesc1").GetComponent<UILabel>();
        lblScore = transform.Find("Item4/lblDesc4").GetComponent<UILabel>();
        lblAddScore = transform.Find("Item5/lblDesc5").GetComponent<UILabel>();

        matchCount = transform.Find("Item0/lblValue0").GetComponent<UILabel>();
        winCount = transform.Find("Item3/lblValue3").GetComponent<UILabel>();
        winRatio = transform.Find("Item2/lblValue2").GetComponent<UILabel>();
        rank = transform.Find("Item1/lblValue1").GetComponent<UILabel>();
        score = transform.Find("Item4/lblValue4").GetComponent<UILabel>();
        addScore = transform.Find("Item5/lblValue5").GetComponent<UILabel>();

        lblMatchCount.text = LS.Str("qualifying_season_history_04");
        lblWinCount.text = LS.Str("qualifying_season_history_07");
        lblWinRatio.text = LS.Str("qualifying_season_history_06");
        lblRank.text = LS.Str("qualifying_season_history_05");
        lblScore.text = LS.Str("qualifying_season_history_08");
        lblAddScore.text = LS.Str("qualifying_season_history_09");

        isInit = true;
    }

    /// <summary>
    /// A null data leaves the row showing whatever it held before, because the method returns
    /// before touching any label.
    /// </summary>
    public void SetItemData(QualifyingSeasonHistroyVo  data,int index)
    {
        if (null == data)
            return;
        seasonHistroyVo = data;

        if(!isInit)
            InitComponent();

        matchCount.text = seasonHistroyVo.matchCount.ToString();
        winCount.text = seasonHistroyVo.winCount.ToString();
        winRatio.text = seasonHistroyVo.winRatio + "%";
        // A rank of zero or less shows a localized placeholder text instead of the number. For
        // example, rank 3 shows "3" and rank 0 shows the placeholder.
        rank.text = seasonHistroyVo.rank > 0 ? seasonHistroyVo.rank.ToString() : LS.Str("qualifying_season_tongji_14");
        score.text = seasonHistroyVo.score.ToString();
        addScore.text = seasonHistroyVo.addScore.ToString();

        // The first row (index 0) gets a different title key from every later row.
        if (index == 0)
        {
            lblTitle.text = LS.Str("qualifying_season_zhanji_07");
        }
        else
        {
            lblTitle.text = LS.Str("qualifying_season_history_02");

        }
    }
}
