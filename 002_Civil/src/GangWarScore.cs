/*
 * Shows the gang-war score ranking with two tabs, gang ranking (type 0) and player ranking (type
 * 1). Each tab loads the current or historical list depending on GangDataMng.isHisRank. Request
 * sends the matching server request. Replies arrive through Messenger listeners added in
 * Initialize and removed in Dispose, and each handler applies data only if its kind still matches
 * the selected tab. SetData sorts the rows by rank into the scrolling list and shows the local
 * player's or gang's own row in a separate fixed item.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 类型加数据
/// </summary>
public class GangWarScoreItemInfo
{
    /// <summary>
    /// SetData sets 0 for player-rank rows and 1 for gang-rank rows, the reverse of the dialog's
    /// own tab type field.
    /// </summary>
    public int type = 0;

    /// <summary>
    /// The rank entry itself, a listGangWarPlayerRank or listGangWarGangRank matching type.
    /// </summary>
    public object info;
}

public class GangWarScore : JallavanDialogBase
{
    bool init;

    UISprite BtnSprite_bth_guanbi;

    UILabel Label_Title;

    UISprite BtnSprite_bth_yeqian_b;

    UILabel LocalLabel_GHPM;

    UISprite BtnSprite_bth_yeqian_a;

    UILabel LocalLabel_GRPM;

    UILabel lblNum;

    UILabel lblPlayerInfo;

    UILabel lblPlayerScore;

    /// <summary>
    /// Selected tab: 0 for gang ranking, 1 for player ranking; it starts at 0 and persists between
    /// showings, so Show re-requests the last chosen tab.
    /// </summary>
    int type = 0;

    /// <summary>
    /// 滑块
    /// </summary>
    UIListContent customList;

    GameObject itemPref;

    List<GameObject> gameList = new List<GameObject>();

    /// <summary>
    /// Extra item showing the own row, hidden when the received list lacks it.
    /// </summary>
    GameObject myinfoItem;

    protected override void Initialize()
    {
        BtnSprite_bth_guanbi = this.transform.Find("CommonWindow/BtnSprite_bth-guanbi").GetComponent<UISprite>();
        Label_Title = this.transform.Find("CommonWindow/Label_Title").GetComponent<UILabel>();
        BtnSprite_bth_yeqian_b = this.transform.Find("BtnSprite_bth-yeqian-b").GetComponent<UISprite>();
        LocalLabel_GHPM = this.transform.Find("BtnSprite_bth-yeqian-b/LocalLabel_GHPM").GetComponent<UILabel>();
        BtnSprite_bth_yeqian_a = this.transform.Find("BtnSprite_bth-yeqian-a").GetComponent<UISprite>();
        LocalLabel_GRPM = this.transform.Find("BtnSprite_bth-yeqian-a/LocalLabel_GRPM").GetComponent<UILabel>();

        LocalLabel_GHPM.text = LS.Str("gang_war_GHPM");
        LocalLabel_GRPM.text = LS.Str("gang_war_GRPM");
        Label_Title.text = LS.Str("gang_war_JiFenPaiMing");

        itemPref = this.transform.Find("Item").gameObject;
        customList = this.transform.Find("List/CustomList/ListContent").GetComponent<UIListContent>();
        // Configures the list with the row component type and template it renders with.
        customList.ComType = typeof(GangWarScoreItem); 
        customList.ItemRenderer = itemPref;

        UIEventListener.Get(BtnSprite_bth_guanbi.gameObject).onClick = OnBtnSprite_bth_guanbiClick;
        UIEventListener.Get(BtnSprite_bth_yeqian_b.gameObject).onClick = OnBtnSprite_bth_yeqian_bClick;
        UIEventListener.Get(BtnSprite_bth_yeqian_a.gameObject).onClick = OnBtnSprite_bth_yeqian_aClick;



        // Created once from the item template as a direct child of the dialog, not of the list,
        // and given its own GangWarScoreItem.
        myinfoItem = NGUITools.AddChild(gameObject, itemPref);
        myinfoItem.transform.localPosition = new Vector3(85, -280, 0);
        myinfoItem.AddComponent<GangWarScoreItem>();

        // Must run before any reply arrives, because the handlers write to lblPlayerScore, which
        // this lookup assigns.
        SetTitleLabelData();
        Messenger.AddListener<C2062_GC_GANG_WAR_GET_PLAYER_RANK>(GangEvent.GC_GANG_WAR_GET_PLAYER_RANK.ToString(), GC_GANG_WAR_GET_PLAYER_RANK);
        Messenger.AddListener<C2062_GC_GANG_WAR_GET_GANG_RANK>(GangEvent.GC_GANG_WAR_GET_GANG_RANK.ToString(), GC_GANG_WAR_GET_GANG_RANK);
        Messenger.AddListener<C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK>(GangEvent.GC_GANG_WAR_GET_HIS_PLAYER_RANK.ToString(), GC_GANG_WAR_GET_HIS_PLAYER_RANK);
        Messenger.AddListener<C2062_GC_GANG_WAR_GET_HIS_GANG_RANK>(GangEvent.GC_GANG_WAR_GET_HIS_GANG_RANK.ToString(), GC_GANG_WAR_GET_HIS_GANG_RANK);
    }

    /// <summary>
    /// Removes the same four listeners, so a disposed dialog no longer receives rank replies.
    /// </summary>
    protected override void Dispose()
    {
        Messenger.RemoveListener<C2062_GC_GANG_WAR_GET_PLAYER_RANK>(GangEvent.GC_GANG_WAR_GET_PLAYER_RANK.ToString(), GC_GANG_WAR_GET_PLAYER_RANK);
        Messenger.RemoveListener<C2062_GC_GANG_WAR_GET_GANG_RANK>(GangEvent.GC_GANG_WAR_GET_GANG_RANK.ToString(), GC_GANG_WAR_GET_GANG_RANK);
        Messenger.RemoveListener<C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK>(GangEvent.GC_GANG_WAR_GET_HIS_PLAYER_RANK.ToString(), GC_GANG_WAR_GET_HIS_PLAYER_RANK);
        Messenger.RemoveListener<C2062_GC_GANG_WAR_GET_HIS_GANG_RANK>(GangEvent.GC_GANG_WAR_GET_HIS_GANG_RANK.ToString(), GC_GANG_WAR_GET_HIS_GANG_RANK);
    }

    protected override void Show()
    {
        Request();
    }

    void OnBtnSprite_bth_guanbiClick(GameObject obj)
    {
        Close();
    }

    void OnBtnSprite_bth_yeqian_bClick(GameObject obj)
    {
        // Gang tab: sets type 0, swaps the two tab sprites, highlights its label orange, greys the
        // other label and then requests again.
        type = 0;
        BtnSprite_bth_yeqian_b.spriteName = "bth-paihang-b";
        BtnSprite_bth_yeqian_a.spriteName = "bth-paihang-a";
        LocalLabel_GRPM.color = new Color(160 / 255f, 160 / 255f, 160 / 255f);
        LocalLabel_GHPM.color = new Color(248 / 255f, 195 / 255f, 117 / 255f);
        Request();
    }

    void OnBtnSprite_bth_yeqian_aClick(GameObject obj)
    {
        // Player tab: the mirror of the gang tab, with type 1.
        type = 1;
        BtnSprite_bth_yeqian_b.spriteName = "bth-paihang-a";
        BtnSprite_bth_yeqian_a.spriteName = "bth-paihang-b";
        LocalLabel_GRPM.color = new Color(248 / 255f, 195 / 255f, 117 / 255f);
        LocalLabel_GHPM.color = new Color(160 / 255f, 160 / 255f, 160 / 255f);
        Request();
    }

    void Request()
    {
        // isHisRank picks the historical requests over the current ones, and type picks player or
        // gang.
        if (!GlobalData.GangDataMng.isHisRank)
        {
            if (type == 1)
            {
                GangController.Instance.CG_GANG_WAR_GET_PLAYER_RANK();
            }
            else
            {
                GangController.Instance.CG_GANG_WAR_GET_GANG_RANK();
            }
        }
        else
        {
            if (type == 1)
            {
                GangController.Instance.CG_GANG_WAR_GET_HIS_PLAYER_RANK();
            }
            else
            {
                GangController.Instance.CG_GANG_WAR_GET_HIS_GANG_RANK();
            }
        }
       
    }

    void SetData(listGangWarPlayerRank[] list)
    {
        // An inactive dialog ignores replies, and a null list also leaves the previous rows
        // showing.
        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        if (list == null)
        {
            return;
        }
        listGangWarPlayerRank self = null;
        long playerId = GlobalData.PlayerVo.playerId;
        // Stops at the first row whose playerId is the local player's; without one, the own-row
        // item is hidden.
        for (int i = 0; i < list.Length; i++)
        {
            if (playerId == list[i].playerId)
            {
                self = list[i];
                break;
            }
        }
        if (self != null)
        {
            myinfoItem.SetActive(true);
            GangWarScoreItem scoreItem = myinfoItem.GetComponent<GangWarScoreItem>();
            scoreItem.SetIsSelf(true);
            scoreItem.SetData2(self);
            scoreItem.SetHideBg();

        }
        else
        {
            myinfoItem.SetActive(false);
        }

        List<object> _list = new List<object>();
        ListCollection col = new ListCollection();
        for (int i = 0; i < list.Length; i++)
        {
            GangWarScoreItemInfo info = new GangWarScoreItemInfo();
            info.type = 0;
            info.info = list[i];
            _list.Add(info);
        }

        // OrderBy is stable, so entries with equal rank keep their reply order; e.g. ranks 3, 1, 2
        // become 1, 2, 3.
        _list = _list.OrderBy(x => ((x as GangWarScoreItemInfo).info as listGangWarPlayerRank).rank).ToList();

        for (int i = 0; i < _list.Count; i++)
        {
            col.Add(_list[i]);
        }
        // A new collection replaces the list's data on every reply.
        customList.DataProvider = col;
    }

    void SetData(listGangWarGangRank[] list)
    {
        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        if (list == null)
        {
            return;
        }
        listGangWarGangRank self = null;
        // The own row is the first entry that IsMyGang accepts.
        for (int i = 0; i < list.Length; i++)
        {
            if (GlobalData.GangDataMng.IsMyGang(list[i].gangId))
            {
                self = list[i];
                break;
            }
        }

        if (self != null)
        {
            myinfoItem.SetActive(true);
            GangWarScoreItem scoreItem = myinfoItem.GetComponent<GangWarScoreItem>();
            scoreItem.SetIsSelf(true);
            scoreItem.SetData2(self);
            scoreItem.SetHideBg();

        }
        else
        {
            myinfoItem.SetActive(false);
        }

        List<object> _list = new List<object>();
        ListCollection col = new ListCollection();
        for (int i = 0; i < list.Length; i++)
        {
            GangWarScoreItemInfo info = new GangWarScoreItemInfo();
            info.type = 1;
            info.info = list[i];
            _list.Add(info);
        }

        _list = _list.OrderBy(x => ((x as GangWarScoreItemInfo).info as listGangWarGangRank).rank).ToList();

        for (int i = 0; i < _list.Count; i++)
        {
            col.Add(_list[i]);
        }
        customList.DataProvider = col;
    }

    void GC_GANG_WAR_GET_PLAYER_RANK(C2062_GC_GANG_WAR_GET_PLAYER_RANK obj)
    {
        // Drops the reply if the player tab is no longer selected, so a late answer cannot
        // overwrite gang rows; otherwise it fills the list and sets the score header.
        if (type == 1)
        {
            SetData(obj.gangWarPlayerRankList);
            lblPlayerScore.text = LS.Str("paiweisai_jifen");
        }
    }

    void GC_GANG_WAR_GET_HIS_PLAYER_RANK(C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK obj)
    {
        // Historical player replies follow the same tab check.
        if (type == 1)
        {
            SetData(obj.gangWarPlayerRankList);
            lblPlayerScore.text = LS.Str("paiweisai_jifen");
        }
    }

    void GC_GANG_WAR_GET_GANG_RANK(C2062_GC_GANG_WAR_GET_GANG_RANK obj)
    {
        // Gang replies apply only while type is 0, and they set the gang score header.
        if (type == 0)
        {
            SetData(obj.gangWarGangRankList);
            lblPlayerScore.text = LS.Str("gang_war06");
        }
    }

    void GC_GANG_WAR_GET_HIS_GANG_RANK(C2062_GC_GANG_WAR_GET_HIS_GANG_RANK obj)
    {
        // Historical gang replies follow the same tab check.
        if (type == 0)
        {
            SetData(obj.gangWarGangRankList);
            lblPlayerScore.text = LS.Str("gang_war06");
        }
    }
    /// <summary>
    /// Looks up the three column header labels and fills the rank and name headers; the score
    /// header is set on each reply.
    /// </summary>
    private void SetTitleLabelData()
    {
        lblNum = this.transform.Find("TitleInfo/titleRank").GetComponent<UILabel>();
        lblPlayerInfo = this.transform.Find("TitleInfo/playerShow").GetComponent<UILabel>();
        lblPlayerScore = this.transform.Find("TitleInfo/playerScore").GetComponent<UILabel>();

        lblNum.text = LS.Str("rankinglist_paiming");
        lblPlayerInfo.text = LS.Str("file_cs_GameLabelConstant_36");
    }
}
