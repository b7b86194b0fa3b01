/*
 * Runs the ranking list inside RankPanel. Five tab buttons pick a rank type, SetCurrentState shows
 * the matching object groups, and UpdateRankList fills the list from
 * GlobalData.RankVo.AllRankList. A tab click draws from that cache when it is usable; otherwise it
 * asks RankDataModel for the list and returns. A GetRankList message, which this control listens
 * for, then redraws the list. RankPanel must set panel before calling Initialize.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;

public class RankSingleControl : WindowControl
{
    /// <summary>
    /// Holds the number parsed from the clicked button name; the switches compare it with the
    /// CommonConstants.RANK_TYPE_* constants.
    /// </summary>
    private short currentType;       //当前选择

    /// <summary>
    /// Set only by ShowPage and never cleared here, so after the first ShowPage every tab click
    /// requests data from the server.
    /// </summary>
    private bool updateTime;

    private UIButton[] funButtons;

    private GameObject danRankobj;
    private GameObject levelRankobj;
    private GameObject gangRankObj;
    private GameObject ownDanObj;
    private GameObject levelObj;
    private GameObject cityWarObj;

    private UIToggle[] firstToggles;

    UILabel titleRank;
    UILabel lbllocalRank;
    UILabel lblCrossServer;
    UILabel lblCityWar;
    UILabel lblLever;
    UILabel lblConWin;
    UILabel roleName;
    UILabel lblintegral;
    UILabel lblDan;
    UILabel lblLook;
    UILabel lblSee;
    UILabel lblName;
    UILabel lblPlayerLevel;
    UILabel lblGangName;
    UILabel cityWarNum;
    UILabel myRank;
    UILabel ownName;
    UILabel integral;


    UISprite danIcon;
    UISprite gangFlag;

    UILabel levelPlayerName;
    UILabel lblLevel;

    UILabel GangName;
    UILabel contributeTips;
    UILabel contributeNum;
    UILabel getTime;
    UILabel getNum;

    public RankPanel panel;

    private UIListContent singleList;
    private RankListVO curSingleListvo;
    /// <summary>
    /// The selected tab's label gets the warm colour and every other tab label gets grey, for
    /// example 248/255 red against 160/255.
    /// </summary>
    private Color tabDownColor = new Color(248f / 255f, 195f / 255f, 117f / 255f);
    private Color tabUpColor = new Color(160f / 255f, 160f / 255f, 160f / 255f);

    #region 实现自IWindowControl

    public override void Initialize()
    {
        danRankobj = panel.Find("danRank") as GameObject;
        levelRankobj = panel.Find("levelRank") as GameObject;
        gangRankObj = panel.Find("gangRank") as GameObject;
        ownDanObj = panel.Find("ownDanObj") as GameObject;
        levelObj = panel.Find("levelObj") as GameObject;
        cityWarObj = panel.Find("cityWarObj") as GameObject;

        funButtons = new UIButton[5];
        // The tab order follows the name suffix, so index 0 is button101 and index 4 is button105.
        for (int i = 0; i < 5; i++)
        {
            // The buttons must be named button101 to button105, because the number in their names
            // is parsed as the rank type in OnClickFunButton.
            funButtons[i] = panel.Find("button10"+(i+1)) as UIButton;
            UIEventListener.Get(funButtons[i].gameObject).onClick += OnClickFunButton;
        }
        firstToggles = new UIToggle[5];
        for (int i = 0; i < 5; i++)
        {
            // The toggles come from the same objects as the buttons, so firstToggles[i] and
            // funButtons[i] are always the same tab.
            firstToggles[i] = funButtons[i].GetComponent<UIToggle>();
        }
        // Label_101 to Label_105 are the tab captions; SetCurrentState recolours them to mark the
        // active tab.
        lbllocalRank = panel.Find("Label_101") as UILabel;
        lblCityWar = panel.Find("Label_102") as UILabel;
        lblLever = panel.Find("Label_103") as UILabel;
        lblCrossServer = panel.Find("Label_104") as UILabel;
        lblConWin = panel.Find("Label_105") as UILabel;

        titleRank = panel.Find("titleRank") as UILabel;
        roleName = panel.Find("playerName") as UILabel;
        lblintegral = panel.Find("rankIntegral") as UILabel;
        lblDan = panel.Find("lblDan") as UILabel;
        lblLook = panel.Find("lblLook") as UILabel;
        lblSee = panel.Find("lblSee") as UILabel;
        lblName = panel.Find("lblName") as UILabel;
        lblPlayerLevel = panel.Find("playerLevel") as UILabel;
        lblGangName = panel.Find("lblGangName") as UILabel;
        cityWarNum = panel.Find("cityWarNum") as UILabel;

        myRank = panel.Find("myRank") as UILabel;
        ownName = panel.Find("ownName") as UILabel;
        integral = panel.Find("integral") as UILabel;
        danIcon = panel.Find("danIcon") as UISprite;

        levelPlayerName = panel.Find("lblPlayerName") as UILabel;
        lblLevel = panel.Find("lblLevel") as UILabel;
        gangFlag = panel.Find("gangIcon") as UISprite;
        GangName = panel.Find("gangName") as UILabel;
        contributeTips = panel.Find("contributeTips") as UILabel;
        contributeNum = panel.Find("contributeNum") as UILabel;
        getTime = panel.Find("getTime") as UILabel;
        getNum = panel.Find("getNum") as UILabel;

        titleRank.text = LS.Str("rankinglist_paiming");
        roleName.text = LS.Str("rankinglist_jueseming");
        lbllocalRank.text = LS.Str("rankinglist_benfuduanweihang");
        lblCityWar.text = LS.Str("ranking_seize_city");
        lblLever.text = LS.Str("rankinglist_level_grade");
        lblCrossServer.text = LS.Str("rankinglist_kuafuduanweibang");
        lblintegral.text = LS.Str("rankinglist_duanweijifen");
        lblDan.text = LS.Str("rankinglist_duanwei");
        lblLook.text = LS.Str("rankinglist_chakan");
        lblSee.text = LS.Str("rankinglist_chakan");
        lblName.text = LS.Str("rankinglist_jueseming");
        lblGangName.text = LS.Str("rankinglist_gonghuiming");
        cityWarNum.text = LS.Str("rankinglist_chengchishuliang");
        lblConWin.text = LS.Str("rankinglist_paiweilianshengbang");

        contributeTips.text = LS.Str("rankinglist_jinrilingqu");
        getTime.text = LS.Str("rankinglist_21dianlingqu");

        singleList = panel.Find("ScrollViewContent") as UIListContent;

        // Each list entry is drawn by a RankSingleItem component on an instance of the loaded
        // prefab.
        singleList.ComType = typeof(RankSingleItem);
        singleList.ItemRenderer = ResourceLoader.Load("Prefabs/Rank/RankSingleItemSprite") as GameObject;

        // The dan layout is shown before any tab is chosen, so the window does not open with every
        // group in its prefab default.
        SetDanRank();
        // Dispose removes this listener.
        Messenger.AddListener(RankEvent.GetRankList.ToString(), SetRankList);
    }

    public override void Dispose()
    {
        Messenger.RemoveListener(RankEvent.GetRankList.ToString(), SetRankList);
    }
    #endregion

    public void ShowPage(short pageType)
    {
        updateTime = true;
        // Turns a rank type into an array index: for example 103 - 101 = 2, the third tab. Values
        // outside 101 to 105 throw IndexOutOfRangeException.
        firstToggles[pageType - 101].startsActive = true;
        // Simulates a click on that tab, so the page opens through the same path as a user click.
        OnClickFunButton(firstToggles[pageType - 101].gameObject);
    }

    private void OnClickFunButton(GameObject go)
    {

        // The rank type is the number after "button" in the button's name.
        currentType = short.Parse(go.name.Substring("button".Length));
        SetCurrentState();

        Dictionary<byte, Dictionary<short, RankListVO>> temp = GlobalData.RankVo.AllRankList;
        // The outer dictionary key 1 is the only category this control reads; UpdateRankList uses
        // the same key.
        byte custom = 1; //如果排行榜本身并没有类型，则不需要CommonConstants里的变量
        // The checks run in order and each one requests data and returns. The cache is drawn only
        // when the type's entry exists, is not flagged NeedUpdate, has rows, and no refresh was
        // forced.
        if (temp.Count == 0)
        {
            RankDataModel.Instance.CG_RANKLIST_LIST(custom, currentType);
            return;
        }
        if (!temp[custom].ContainsKey(currentType))
        {
            RankDataModel.Instance.CG_RANKLIST_LIST(custom, currentType);
            return;
        }

        if (temp[custom][currentType].NeedUpdate)
        {
            RankDataModel.Instance.CG_RANKLIST_LIST(custom, currentType);
            return;
        }

        if (temp[custom][currentType].RankList.Count == 0)
        {
            RankDataModel.Instance.CG_RANKLIST_LIST(custom, currentType);
            return;
        }

        if (updateTime)
        {
            RankDataModel.Instance.CG_RANKLIST_LIST(custom, currentType);
            return;
        }

        // The cache is usable, so the list is drawn at once without waiting for a GetRankList
        // message.
        SetRankList();
    }

    private void SetCurrentState()
    {
        switch (currentType)
        {
            // The own-score row and the dan columns are shown, and the first tab label is
            // highlighted.
            case CommonConstants.RANK_TYPE_PLAYER:
                SetDanRank();
                lbllocalRank.color = tabDownColor;
                lblCrossServer.color = tabUpColor;
                lblCityWar.color = tabUpColor;
                lblLever.color = tabUpColor;
                lblConWin.color = tabUpColor;
                break;
            case CommonConstants.RANK_TYPE_GANG:
                // The gang tab has its own layout: the gang list and the city-war summary are
                // shown, and the player-only groups are hidden.
                danRankobj.SetActive(false);
                levelRankobj.SetActive(false);
                gangRankObj.SetActive(true);
                ownDanObj.SetActive(false);
                levelObj.SetActive(false);
                cityWarObj.SetActive(true);
                lbllocalRank.color = tabUpColor;
                lblCrossServer.color = tabUpColor;
                lblCityWar.color = tabDownColor;
                lblLever.color = tabUpColor;
                lblConWin.color = tabUpColor;
                break;
            case CommonConstants.RANK_TYPE_LEVEL:
                SetLevelOrWinRank();

                lbllocalRank.color = tabUpColor;
                lblCrossServer.color = tabUpColor;
                lblCityWar.color = tabUpColor;
                lblLever.color = tabDownColor;
                lblConWin.color = tabUpColor;

                // The level and win-streak tabs share one layout; only this column header text
                // differs between them.
                lblPlayerLevel.text = LS.Str("rankinglist_dengji");
                break;
            case CommonConstants.RANK_TYPE_GUANPEI:
                SetDanRank();
                lbllocalRank.color = tabUpColor;
                lblCrossServer.color = tabDownColor;
                lblCityWar.color = tabUpColor;
                lblLever.color = tabUpColor;
                break;
            case CommonConstants.RANK_TYPE_WIN:
                SetLevelOrWinRank();

                lbllocalRank.color = tabUpColor;
                lblCrossServer.color = tabUpColor;
                lblCityWar.color = tabUpColor;
                lblLever.color = tabUpColor;
                lblConWin.color = tabDownColor;

                lblPlayerLevel.text = LS.Str("rankinglist_zuigaoliansheng");
                break;
        }
    }

    #region 排行榜在3种情况下的UI处理

    //角色 跨服 积分
    private void SetDanRank()
    {
        danRankobj.SetActive(true);
        levelRankobj.SetActive(false);
        gangRankObj.SetActive(false);
        ownDanObj.SetActive(true);
        levelObj.SetActive(false);
        cityWarObj.SetActive(false);
    }
    //等级 连胜 
    private void SetLevelOrWinRank()
    {
        danRankobj.SetActive(false);
        levelRankobj.SetActive(true);
        gangRankObj.SetActive(false);
        ownDanObj.SetActive(false);
        levelObj.SetActive(true);
        cityWarObj.SetActive(false);
    }
    #endregion

    //刷新点击标签后的列表
    public void SetRankList()
    {
        // The list is filled in a coroutine on this component; the GetRankList message also
        // reaches this method.
        StartCoroutine(UpdateRankList());
    }

    IEnumerator UpdateRankList()
    {
        // While the window is hidden nothing is redrawn; the next tab click or message fills the
        // list again.
        if (!gameObject.activeInHierarchy)
        {
            yield break;
        }
        // With an empty cache the list is cleared. If the type is simply missing, the list keeps
        // its previous contents.
        if (GlobalData.RankVo.AllRankList.Count > 0)
        {
            Dictionary<short, RankListVO> temp = GlobalData.RankVo.AllRankList[(byte)1];
            if (temp.ContainsKey(currentType))
            {
                curSingleListvo = temp[currentType];
                // The shown list's Category is copied into global state, where other code can read
                // which category is on screen.
                GlobalData.RankVo.Category = curSingleListvo.Category;
                ListCollection customListCollection = new ListCollection();

                // The rows are copied one by one into a new ListCollection, and giving it to
                // DataProvider makes the list rebuild its items.
                for (int i = 0; i < curSingleListvo.RankList.Count; i++)
                {
                    customListCollection.Add(curSingleListvo.RankList[i]);
                }
                singleList.DataProvider = customListCollection;

                if (currentType == CommonConstants.RANK_TYPE_GANG)
                {
                    // A CurrRanking of 0 means unranked: gang lists show one localized text, and
                    // the other lists show a different one.
                    myRank.text = curSingleListvo.CurrRanking == 0 ? LS.Str("rankinglist_wu") : curSingleListvo.CurrRanking.ToString();
                }
                else
                {
                    myRank.text = curSingleListvo.CurrRanking == 0 ? LS.Str("rankinglist_bangwai") : curSingleListvo.CurrRanking.ToString();
                }

                switch (currentType)
                {
                    case CommonConstants.RANK_TYPE_PLAYER:

                        SetRankOwnInfo();

                        break;
                    case CommonConstants.RANK_TYPE_GANG:

                        // For example a GangIcon of 3 gives the sprite name "gonghui-3".
                        gangFlag.spriteName = "gonghui-" + curSingleListvo.GangIcon;
                        GangName.text = curSingleListvo.GangName;
                        contributeNum.text = curSingleListvo.GangContribution.ToString();
                        // A coin count of 50 is shown as "x50".
                        getNum.text = "x" + curSingleListvo.GangCoinNum.ToString();

                        break;
                    case CommonConstants.RANK_TYPE_LEVEL:

                        levelPlayerName.text = GlobalData.PlayerVo.playerName;
                        // The level tab shows the local player's own level plus a localized
                        // suffix, not a value from the rank list.
                        lblLevel.text = GlobalData.PlayerVo.Level + LS.Str("file_cs_BattleLineupEquipedCardControl_2");

                        break;
                    case CommonConstants.RANK_TYPE_GUANPEI:

                        SetRankOwnInfo();

                        break;
                    case CommonConstants.RANK_TYPE_WIN:

                        levelPlayerName.text = GlobalData.PlayerVo.playerName;
                        // The win-streak tab shows MaxWins from the list data, with a localized
                        // suffix.
                        lblLevel.text = curSingleListvo.MaxWins + LS.Str("rankinglist_liansheng");

                        break;
                }

                // This yield is only reached after a successful fill; the coroutine ends on the
                // next frame.
                yield return null;
            }
        }
        else
        {
            singleList.DataProvider = null;
        }

    }
    
    //得到自己的排行的信息
    private void SetRankOwnInfo()
    {
        // The own row uses the local player's Basis as the score, both for the number and for
        // choosing the dan icon.
        ownName.text = GlobalData.PlayerVo.playerName;

        int num = GlobalData.PlayerVo.Basis;
        integral.text = num.ToString();

        GetIntegralIcon(num);
    }

    //设置图标的显示
    private void GetIntegralIcon(int dan)
    {
        // The row id comes from the score range lookup; if no "rank" row has that id, the icon
        // keeps its previous sprite.
        object obj = DATA.GetItemInFileById("rank", GetRankIdByScore(dan));
        if (obj != null)
        {
            RankData v = (RankData)obj;
            danIcon.spriteName = v.icon_id.ToString();
        }
    }

    //分数得到配置表中的ID
    private int GetRankIdByScore(int score)
    {
        // Every row of the "rank" table is scanned, and the id of the last row whose inclusive
        // min_rank..max_rank range holds the score is returned. With rows {id 1: 0..999} and {id
        // 2: 1000..1999}, a score of 1500 returns 2. A score in no range returns 0.
        int id = 0;
        Dictionary<int, object> tmpObjs = (Dictionary<int, System.Object>)DATA.GetItemsByFilename("rank");
        foreach (KeyValuePair<int, object> kvp in tmpObjs)
        {
            RankData v = (RankData)kvp.Value;
            if (v.max_rank >= score && v.min_rank <= score)
            {
                id = v.id;
            }
        }

        return id;
    }
}
