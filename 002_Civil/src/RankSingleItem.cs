/*
 * Draws one row of the ranking list from a RankSingleItemVO in mData, with a layout for each rank
 * type: dan or cross-server, gang, level, or win streak. Awake caches child widgets by path and
 * wires two clicks. A click on the row broadcasts CheckPlayerInfo, which RankPanel handles by
 * opening RankSelectPanel. A click on the look icon broadcasts LookPlayerInfo and raises the row's
 * local view count.
 */
using System;
using Assets.Scripts.utils;
using UnityEngine;

public class RankSingleItem : UIItemRenderer
{
    private GameObject danRankObj;
    private GameObject gangCityObj;

    private UISprite levelStatus;
    private UISprite gangCoinIcon;
    private UISprite gangFlag;
    private UISprite spriteLookIcon;
    private UISprite integralIcon;

    private UILabel lblIntegral;
    private UILabel gangName;
    private UILabel gangCityNum;
    private UILabel levelPlayerName;

    private UILabel playerName;
    private UILabel playerLevel;
    private UILabel rankingLabel;
    private UILabel lblCheckNum;

    /// <summary>
    /// This stays null until CommitData receives data, so OnClickItem checks it first.
    /// </summary>
    private RankSingleItemVO itemvo;

    /// <summary>
    /// Starts from BeSeeCount and goes up on each look click, so the count label updates without
    /// fetching the list again.
    /// </summary>
    private int licksNum;
    #region 实现接口

    protected override void Awake()
    {
        base.Awake();

        // These paths must match the RankSingleItemSprite prefab; a missing child makes Find
        // return null, and the GetComponent call then throws.
        levelStatus = transform.Find("Sprite_LevelStatus").GetComponent<UISprite>();
        spriteLookIcon = transform.Find("spriteLookIcon").GetComponent<UISprite>();
        rankingLabel = transform.Find("RankingLabel").GetComponent<UILabel>();
        danRankObj = transform.Find("danrank").gameObject;
        gangCityObj = transform.Find("cityNumObj").gameObject;

        playerName = transform.Find("NameLabel").GetComponent<UILabel>();
        playerLevel = transform.Find("lblLevel").GetComponent<UILabel>();
        gangCoinIcon = transform.Find("danrank/gangCoin").GetComponent<UISprite>();
        integralIcon = transform.Find("danrank/Insignia_Icon").GetComponent<UISprite>();
        lblIntegral = transform.Find("danrank/ValueLabel").GetComponent<UILabel>();

        gangName = transform.Find("cityNumObj/lblgang").GetComponent<UILabel>();
        gangFlag = transform.Find("cityNumObj/Sociaty_Icon").GetComponent<UISprite>();
        gangCityNum = transform.Find("cityNumObj/lblNum").GetComponent<UILabel>();

        levelPlayerName = transform.Find("levelPlayerName").GetComponent<UILabel>();
        lblCheckNum = transform.Find("lblLookNum").GetComponent<UILabel>();

        UIEventListener.Get(gameObject).onClick += OnClickItem;
        UIEventListener.Get(spriteLookIcon.gameObject).onClick += OnLookPlayer;
    }
    /// <summary>
    /// 点击出来对话框 点击选择私聊还是加好友
    /// </summary>
    /// <param name="go"></param>
    private void OnClickItem(GameObject go)
    {
        if (itemvo == null)
        {
            return;
        }

        // Gang rows, players who may not be viewed, and the local player's own row do not open the
        // chat or friend popup; the own row shows an error tooltip instead.
        if (itemvo.Type == CommonConstants.RANK_TYPE_GANG)
        {
            return;
        }

        if (!itemvo.isCanSee)
        {
            return;
        }

        if (itemvo.PlayerId == GlobalData.PlayerVo.playerId)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_GameLabelConstant_57"));
            return;
        }
        AudioManager.Play(AudioEnum.Audio_Tips_Window); 
        // The argument order, player id then name, is what RankPanel.ShowPlayerInfo casts to.
        Messenger.Broadcast(RankEvent.CheckPlayerInfo.ToString(), itemvo.PlayerId, itemvo.PlayerName);
    }

    

    private void OnLookPlayer(GameObject go)
    {
        if (itemvo.PlayerId == GlobalData.PlayerVo.playerId)
        {
            return;
        }

        if (!itemvo.isCanSee)
        {
            return;
        }

        // The message is broadcast for every rank type, but gang and cross-server rows stop here
        // without touching the count.
        Messenger.Broadcast(RankEvent.LookPlayerInfo.ToString(), itemvo.PlayerId, itemvo.Type);

        if (itemvo.Type == CommonConstants.RANK_TYPE_GANG || itemvo.Type == CommonConstants.RANK_TYPE_GUANPEI)
        {
            return;
        }

        // For example a BeSeeCount of 4 becomes 5, the label shows "5" plus the localized suffix,
        // and it is made visible even if it was hidden at 0.
        licksNum++;
        lblCheckNum.text = licksNum + LS.Str("rankinglist_cishu");
        lblCheckNum.gameObject.SetActive(true);
    }
    protected override void CommitData()
    {
        if (mData == null)
        {
            return;
        }

        itemvo = mData as RankSingleItemVO;

        // Ranks 1 to 3 show a sprite from GameColorUtils, and ranks from 4 show the number: rank 2
        // gets a sprite, rank 7 gets the label "7".
        levelStatus.gameObject.SetActive(itemvo.Ranking <= 3);
        rankingLabel.gameObject.SetActive(itemvo.Ranking > 3);
        rankingLabel.text = itemvo.Ranking.ToString();

        // The count label is hidden when the count is 0, but its text is still set so a later look
        // click only needs to show it.
        lblCheckNum.gameObject.SetActive(itemvo.BeSeeCount > 0);
        lblCheckNum.text = itemvo.BeSeeCount + LS.Str("rankinglist_cishu");
        licksNum = itemvo.BeSeeCount;

        if (itemvo.Ranking < 4)
        {
            levelStatus.spriteName = GameColorUtils.GetRankLevelSpriteName(itemvo.Ranking);
        }

        switch (itemvo.Type)
        {
            case CommonConstants.RANK_TYPE_PLAYER:
                DanRankObjState();
                GetIntegralIcon();

                break;
            case CommonConstants.RANK_TYPE_GANG:
                danRankObj.SetActive(false);
                gangCityObj.SetActive(true);
                playerLevel.gameObject.SetActive(false);
                playerName.gameObject.SetActive(false);
                levelPlayerName.gameObject.SetActive(false);
                spriteLookIcon.gameObject.SetActive(false);

                // In gang rows Score holds the city count and PlayerName holds the gang name.
                gangCityNum.text = itemvo.Score.ToString();
                gangName.text = itemvo.PlayerName;
                gangFlag.spriteName = "gonghui-"+itemvo.Icon;

                break;
            case CommonConstants.RANK_TYPE_LEVEL:
                SetLevelOrWinState();

                playerLevel.text = itemvo.Score.ToString();
                playerLevel.text = itemvo.Score.ToString() + LS.Str("tongyidengjixianshi_1");
                break;
            case CommonConstants.RANK_TYPE_GUANPEI:
                DanRankObjState();
                GetIntegralIcon();
                // Cross-server rows never show a view count, even when BeSeeCount is above 0.
                lblCheckNum.gameObject.SetActive(false);
                break;
            case CommonConstants.RANK_TYPE_WIN:
                SetLevelOrWinState();

                playerLevel.text = itemvo.Score + LS.Str("rankinglist_liansheng");

                break;
        }
    }

    #endregion

    /// <summary>
    /// 处理连胜和等级的状态
    /// </summary>
    private void SetLevelOrWinState()
    {
        danRankObj.SetActive(false);
        gangCityObj.SetActive(false);
        spriteLookIcon.gameObject.SetActive(true);
        playerName.gameObject.SetActive(false);
        playerLevel.gameObject.SetActive(true);
        levelPlayerName.gameObject.SetActive(true);

        levelPlayerName.text = itemvo.PlayerName;

        // In the level and win-streak layouts the icon is black only for the player's own row;
        // isCanSee does not change the colour here.
        spriteLookIcon.color = Color.white;
        if (itemvo.PlayerId == GlobalData.PlayerVo.playerId)
        {
            spriteLookIcon.color = Color.black;
        }

    }
    /// <summary>
    /// 角色 跨服 积分
    /// </summary>
    private void DanRankObjState()
    {
        danRankObj.SetActive(true);
        spriteLookIcon.gameObject.SetActive(true);
        playerName.gameObject.SetActive(true);
        playerName.text = itemvo.PlayerName;

        gangCityObj.SetActive(false);
        playerLevel.gameObject.SetActive(false);
        levelPlayerName.gameObject.SetActive(false);

        // The look icon turns black when the player may not be viewed, and also for the player's
        // own row, matching the cases OnLookPlayer ignores.
        spriteLookIcon.color = itemvo.isCanSee ? Color.white : Color.black;
        if (itemvo.PlayerId == GlobalData.PlayerVo.playerId)
        {
            spriteLookIcon.color = Color.black;
        }
    }
    /// <summary>
    /// 积分的显示
    /// </summary>
    private void GetIntegralIcon()
    {
        // Unlike the own-score row in RankSingleControl, the dan row id comes directly from
        // DanGrading rather than from a score range.
        object obj = DATA.GetItemInFileById("rank", itemvo.DanGrading);
        if (obj != null)
        {
            RankData v = (RankData)obj;
            integralIcon.spriteName = v.icon_id.ToString();
        }
        lblIntegral.text = itemvo.Score.ToString();
    }

}
