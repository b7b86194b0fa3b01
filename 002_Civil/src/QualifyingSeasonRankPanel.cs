/*
 * Shows last season's ranking. Show fills a UIListContent from
 * GlobalData.ConquestSeasonData.GetSeasonRankList, using rows built from a loaded prefab with a
 * QualifyingRankItem component. It also writes the player's own last-season rank, name, gang name
 * and icon, and score. A rank-info event carrying a player id opens that player's details window;
 * its listener is added in Initialize and removed in Dispose.
 */
using UnityEngine;

/// <summary>
/// 上赛季排名
/// </summary>

public class QualifyingSeasonRankPanel : JallavanDialogBase
{
    private UIButton btnClose;
    private UISprite gangIcon;

    private UILabel lblSeasonTimes;
    private UILabel lblMyRank;
    private UILabel lblOwnName;
    private UILabel lblIntegral;
    private UILabel lblGnagName;

    private UIListContent singleList;


    protected override void Initialize()
    {
        base.Initialize();

        btnClose = Find("Button_Back") as UIButton;
        gangIcon = Find("gangIcon") as UISprite;

        lblSeasonTimes = Find("lblSeasonTitle") as UILabel;
        lblMyRank = Find("myRank") as UILabel;
        lblOwnName = Find("ownName") as UILabel;
        lblIntegral = Find("integral") as UILabel;
        lblGnagName = Find("gangName") as UILabel;

        singleList = Find("RankList") as UIListContent;
        // ComType and ItemRenderer tell the list which component type and prefab to use for each
        // row.
        singleList.ComType = typeof(QualifyingRankItem);
        singleList.ItemRenderer = ResourceLoader.Load("UI/Conquest/ConquestRankItem") as GameObject;

        (Find("Label_Title") as UILabel).text = LS.Str("qualifying_season_zhanji_01");
        (Find("titleRank") as UILabel).text = LS.Str("qualifying_season_zhanji_10");
        (Find("playerName") as UILabel).text = LS.Str("qualifying_season_rank_03");
        (Find("lblGangName") as UILabel).text = LS.Str("qualifying_season_rank_04");
        (Find("lblDan") as UILabel).text = LS.Str("qualifying_season_rank_05");
        (Find("lblLook") as UILabel).text = LS.Str("qualifying_season_rank_06");

        lblSeasonTimes.text = LS.Str("qualifying_season_rank_01");
        
        UIEventListener.Get(btnClose.gameObject).onClick = OnClickClose;
        Messenger.AddListener<long>(QualifyingEvent.CG_GET_SEASON_RANK_INFO.ToString(), SetPlayerInfo);
    }

    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener<long>(QualifyingEvent.CG_GET_SEASON_RANK_INFO.ToString(), SetPlayerInfo);
    }

    protected override void Show()
    {
        base.Show();

        StartCoroutine(UpdateRankList());
        SetSeasonPersonData();
    }

    System.Collections.IEnumerator UpdateRankList()
    {
        // Entries are copied into a new ListCollection that becomes the list's DataProvider; an
        // empty list sets the provider to null.
        var RankList = GlobalData.ConquestSeasonData.GetSeasonRankList;
        if (RankList.Count > 0)
        {
            ListCollection customListCollection = new ListCollection();
            for (int i = 0, n = RankList.Count; i < n; i++)
            {
                customListCollection.Add(RankList[i]);
            }
            singleList.DataProvider = customListCollection;
            // After the data is assigned, the coroutine waits one frame and then ends.
            yield return null;
        }
        else
        {
            singleList.DataProvider = null;
        }
    }

    /// <summary>
    /// 赛季个人数据设置
    /// </summary>
    void SetSeasonPersonData()
    {
        int lastRank = GlobalData.ConquestSeasonData.lastRank;
        // A last rank of zero or less shows a localized placeholder instead of a number.
        lblMyRank.text = lastRank > 0 ? lastRank.ToString() : LS.Str("qualifying_season_rank_08");
        lblOwnName.text = GlobalData.PlayerVo.playerName;
        lblGnagName.text = GlobalData.ConquestSeasonData.gangName;
        lblIntegral.text = GlobalData.ConquestSeasonData.lastScore.ToString();
        // The sprite name is "gonghui-" followed by the id, so id 5 selects sprite "gonghui-5".
        gangIcon.spriteName = "gonghui-" + GlobalData.ConquestSeasonData.gangIconId.ToString();
    }

    void OnClickClose(GameObject go)
    {
        Close();
    }

    void SetPlayerInfo(long playerId)
    {
        // The cast result is used without a null check, so the window opened for this id has to be
        // a CheckRoleDetailsPanel.
        var panel = WindowStack.Instance.OpenWindow(WindowResId.CheckRoleDetailsPanel, this) as CheckRoleDetailsPanel;
        panel.SetRoleDetailsData(playerId, 0);
    }
}
