/*
 * Renders one row of a gang-war ranking table with a gang column and a player column, each with
 * its own rank label. The shared rankNum appears in a column only when that column's name is not
 * empty. isShowGang and isShowPlayer hide each column's name and score labels independently.
 */
using UnityEngine;

public class UIGangWarRankItem : UIItemRenderer
{
    //-----------------------变量----------------------
    private UILabel lblNum1;
    private UILabel lblNum2;
    private UILabel lblGangName;
    private UILabel lblGangScore;
    private UILabel lblPlayerName;
    private UILabel lblPlayerScore;
    //-----------------------事件----------------------
    protected override void Start()
    {
        lblNum1 = transform.FindChild("lblRank1").GetComponent<UILabel>();
        lblNum2 = transform.FindChild("lblRank2").GetComponent<UILabel>();
        lblGangName = transform.FindChild("lblGangName").GetComponent<UILabel>();
        lblGangScore = transform.FindChild("lblGangScore").GetComponent<UILabel>();
        lblPlayerName = transform.FindChild("lblPlayerName").GetComponent<UILabel>();
        lblPlayerScore = transform.FindChild("lblPlayerScore").GetComponent<UILabel>();
        base.Start();
    }

    //-----------------------方法----------------------

    protected override void CommitData()
    {
        if (mData == null) return;
        GangWarRankInfo info = mData as GangWarRankInfo;
        // A null name does not equal string.Empty, so it still shows the rank.
        lblNum1.text = info.gangName != string.Empty ? info.rankNum.ToString() : string.Empty;
        lblNum2.text = info.playerName != string.Empty ? info.rankNum.ToString() : string.Empty;
        lblGangName.text = info.gangName;
        lblGangScore.text = info.gangScore.ToString();
        lblPlayerName.text = info.playerName;
        lblPlayerScore.text = info.playerScore.ToString();
        // These flags leave the rank labels alone; only names and scores are hidden.
        lblGangName.gameObject.SetActive(info.isShowGang);
        lblGangScore.gameObject.SetActive(info.isShowGang);
        lblPlayerName.gameObject.SetActive(info.isShowPlayer);
        lblPlayerScore.gameObject.SetActive(info.isShowPlayer);
    }
}
