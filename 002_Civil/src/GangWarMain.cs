using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The top layer of the guild war window (its "Main" object): the guild's and the player's scores,
/// the time left in the war, the rank list of guilds and players, and the buttons that leave the
/// war, open its info and zoom the map. GangWar fills it from the war's replies.
/// </summary>
public class GangWarMain : MonoBehaviour
{
    private GangWar gangWar;
    private UILabel lblGangScore;
    private UILabel lblScore;
    private UILabel lblTime;
    private UIGrid rankGrid;
    private GameObject rankItem;
    private readonly List<GameObject> rankRows = new List<GameObject>();
    // Time.realtimeSinceStartup at which the war ends; 0 until the end-time reply comes.
    private float endAt;

    public void SetGangWar(GangWar gangWar)
    {
        this.gangWar = gangWar;
        lblGangScore = transform.Find("ExceptClose/Top/Label_GangScore").GetComponent<UILabel>();
        lblScore = transform.Find("ExceptClose/Top/Label_Score").GetComponent<UILabel>();
        lblTime = transform.Find("ExceptClose/Top/Label_Time").GetComponent<UILabel>();
        rankGrid = transform.Find("ExceptClose/Rank/Grid").GetComponent<UIGrid>();
        rankItem = transform.Find("ExceptClose/Rank/RankItem").gameObject;
        rankItem.SetActive(false);

        UIEventListener.Get(transform.Find("Btn_Close").gameObject).onClick = go => this.gangWar.CloseButtonClick();
        UIEventListener.Get(transform.Find("ExceptClose/Btn_Info").gameObject).onClick = go => this.gangWar.OpenInfo();
        UIEventListener.Get(transform.Find("ExceptClose/Btn_Suoxiao").gameObject).onClick = go => this.gangWar.Suoxiao();
        UIEventListener.Get(transform.Find("ExceptClose/Btn_FangDa").gameObject).onClick = go => this.gangWar.FangDa();
    }

    public void SetScore(int gangScore, int score)
    {
        lblGangScore.text = gangScore.ToString();
        lblScore.text = score.ToString();
    }

    /// <summary>
    /// One row per rank: row i shows the i-th guild and the i-th player, either column empty when
    /// its list is shorter.
    /// </summary>
    public void SetRankData()
    {
        GangWarSyncInfo syncInfo = GlobalData.GangDataMng.gangWarInfo;
        int count = Mathf.Max(syncInfo.gangRankList.Count, syncInfo.playerRankList.Count);
        for (int i = 0; i < count; i++)
        {
            GangWarRankInfo info = new GangWarRankInfo() { rankNum = i + 1, gangName = string.Empty, playerName = string.Empty };
            info.isShowGang = i < syncInfo.gangRankList.Count;
            info.isShowPlayer = i < syncInfo.playerRankList.Count;
            if (info.isShowGang)
                info.SetData(syncInfo.gangRankList[i]);
            if (info.isShowPlayer)
                info.SetData(syncInfo.playerRankList[i]);

            if (i == rankRows.Count)
            {
                GameObject row = NGUITools.AddChild(rankGrid.gameObject, rankItem);
                row.AddComponent<UIGangWarRankItem>();
                rankRows.Add(row);
            }
            rankRows[i].SetActive(true);
            rankRows[i].GetComponent<UIGangWarRankItem>().Data = info;
        }
        for (int i = count; i < rankRows.Count; i++)
        {
            rankRows[i].SetActive(false);
        }
        rankGrid.Reposition();
    }

    /// <summary>
    /// remainTime is the milliseconds left in the war; the label counts it down from here.
    /// </summary>
    public void SetTimeLabel(C2062_GC_GANG_WAR_END_TIME pro)
    {
        endAt = Time.realtimeSinceStartup + pro.remainTime / 1000f;
        lblTime.text = TimeManager.FormatTime(pro.remainTime);
    }

    private void Update()
    {
        if (endAt > 0f)
            lblTime.text = TimeManager.FormatTime((long)((endAt - Time.realtimeSinceStartup) * 1000f));
    }
}
