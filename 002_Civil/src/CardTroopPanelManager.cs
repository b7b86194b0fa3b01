/*
 * Builds and refreshes the troop-card list of the card panel. Troop cards that are acquired or in
 * Fight state go into an upper grid, and unacquired cards in Nothing state go into a lower grid,
 * with a divider line placed between the two. On its first run ShowTroopView creates one
 * small-card prefab per card, spreading the work over frames. On later runs it moves the existing
 * prefabs between the grids and rewrites their data by sorted position through UpdateOwnCard and
 * UpdateMissCard. Initialize must run first, because it looks up the grids and subscribes to the
 * conversion and new-guide events that Dispose removes.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Civil.Data.Card;
using UnityEngine;

///<description>
/// @Comments:半身相mvc 卡牌兵团管理器
///</description>
public class CardTroopPanelManager : WindowControl
{
    /// <summary>
    /// Divider between the two grids; it stays hidden until ShowTroopView has placed it below the
    /// last owned row.
    /// </summary>
    private Transform transLine;
    private Transform tfOwnCardParent;  //已拥有
    private Transform tfMissCardParent;  //未拥有
    private UIGrid gridOwnCardParent;
    private UIGrid gridMissionParent;
    private UIScrollView scrollowCards;

    private UILabel missTex;

    public CardPanel troopCardPanl;

    //存储兵团列表和对应的prefab对象
    private List<SmallCardPrefabInfoManager> listOwnCard;
    /// <summary>
    /// Prefabs now parented under the missing grid; entries move between this list and listOwnCard
    /// when a card's state changes.
    /// </summary>
    private List<SmallCardPrefabInfoManager> listMissCard;
    /// <summary>
    /// Keyed by the CardModelId of each card as its prefab was created. It stays null until the
    /// first ShowTroopView, so it also marks whether prefabs exist, and GC_CARD_CONVERT ignores ids
    /// not in it. Add throws if two cards share a model id.
    /// </summary>
    private Dictionary<int, SmallCardPrefabInfoManager> smallCardPrefabInfoManager;

    public override void Initialize()
    {
        transLine = this.transform.Find("Line");
        transLine.gameObject.SetActive(false);

        tfOwnCardParent = this.transform.Find("OwnCardGrid");
        gridOwnCardParent = tfOwnCardParent.GetComponent<UIGrid>();
        tfMissCardParent = this.transform.Find("MissCardGrid");
        gridMissionParent = tfMissCardParent.GetComponent<UIGrid>();
        scrollowCards = GetComponent<UIScrollView>();
        missTex = transform.Find("Line/Label_Lint").GetComponent<UILabel>();
        missTex.text = LS.Str("card_arm_not_get");

        // The panel starts hidden; ShowTroopView activates it and HideTroopPanel hides it again.
        this.gameObject.SetActive(false);

        // These listeners stay registered while the panel is hidden; Dispose must remove both with
        // the same event names and handlers.
        Messenger.AddListener<int>(CardSystemEvent.CARD_ADD_SOLDIER.ToString(), GC_CARD_CONVERT);
        Messenger.AddListener<int>(NewGuideEvent.FightingPlayer_EVENT.ToString(), UpdateNewGuidCard);
    }

    public override void Dispose()
    {
        Messenger.RemoveListener<int>(CardSystemEvent.CARD_ADD_SOLDIER.ToString(), GC_CARD_CONVERT);
        Messenger.RemoveListener<int>(NewGuideEvent.FightingPlayer_EVENT.ToString(), UpdateNewGuidCard);
    }

    public IEnumerator ShowTroopView()
    {
        this.gameObject.SetActive(true);
        // Each OrderByDescending fully re-sorts with a stable sort, so the last call is the
        // primary key. Fight-state cards come first, then quality, grade, star and model id act as
        // successive tie-breakers. UpdateOwnCard repeats this query and must keep the same order.
        List<CardVO> ownCards = GlobalData.PlayerVo.GetCardsList().Where(vo0 => vo0.GetCardType() == Civil.Const.CardDataType.Troop && (vo0.CardAcquire == 1 || vo0.State() == Civil.Const.CardState.Fight)).OrderByDescending(vo1 => vo1.CardModelId).OrderByDescending(vo2 => vo2.CardStar).OrderByDescending(vo3 => vo3.CardGrade).OrderByDescending(vo4 => vo4.CardQuality).OrderByDescending(vo5 => vo5.State() == Civil.Const.CardState.Fight).ToList();
        // Primary key is CardItemNum, descending, with model id breaking ties.
        List<CardVO> missCards = GlobalData.PlayerVo.GetCardsList().Where(vo0 => vo0.GetCardType() == Civil.Const.CardDataType.Troop && vo0.CardAcquire == 0 && vo0.State() == Civil.Const.CardState.Nothing).OrderByDescending(vo1 => vo1.CardModelId).OrderByDescending(vo2 => vo2.CardItemNum).ToList();
        transLine.gameObject.SetActive(true);
        // Row count is the ceiling of owned cards over cards per row; for example, 7 cards at 4
        // per row give 1 + 1 = 2 rows.
        int mmCount = ownCards.Count / gridOwnCardParent.maxPerLine + ((ownCards.Count % gridOwnCardParent.maxPerLine) > 0 ? 1 : 0);
        // The line drops one cellHeight for each row after the first, plus a fixed 102; 2 rows put
        // it cellHeight + 102 below the grid origin. With no owned cards the row count is 0, so
        // the line ends up at the origin plus cellHeight minus 102.
        float mtempY = tfOwnCardParent.localPosition.y - (mmCount - 1) * gridOwnCardParent.cellHeight - 102;
        transLine.localPosition = new Vector3(transLine.localPosition.x, mtempY, transLine.localPosition.z);
        tfMissCardParent.localPosition = new Vector3(tfMissCardParent.localPosition.x, transLine.localPosition.y - 102, tfMissCardParent.localPosition.z);
        // First run creates one prefab per card; every later run reuses those prefabs.
        if (smallCardPrefabInfoManager == null)
        {
            smallCardPrefabInfoManager = new Dictionary<int, SmallCardPrefabInfoManager>();
            listOwnCard = new List<SmallCardPrefabInfoManager>();
            listMissCard = new List<SmallCardPrefabInfoManager>();

            //创建已拥有兵团卡牌prefab
            for (int i = 0; i < ownCards.Count; i++)
            {
                GameObject ownTroopCardObj = null;
                ownTroopCardObj = ResourceLoader.Instantiate("UI/Card/CardSmallItem", tfOwnCardParent);
                ownTroopCardObj.SetActive(true);

                SmallCardPrefabInfoManager tempManager = ownTroopCardObj.AddMissingComponent<SmallCardPrefabInfoManager>();
                tempManager.cardTroopPanelManager = this;
                UIDragScrollView dragScrollView = ownTroopCardObj.GetComponent<UIDragScrollView>();
                dragScrollView.scrollView = this.scrollowCards;

                smallCardPrefabInfoManager.Add(ownCards[i].CardModelId, tempManager);
                listOwnCard.Add(tempManager);
                tempManager.UpdateInfo(ownCards[i]);

                gridOwnCardParent.Reposition();
                // Yielding on even indices (0, 2, 4, ...) creates about two cards per frame, so a
                // long list does not stall a single frame.
                if (i % 2 == 0)
                {
                    yield return new WaitForEndOfFrame();
                }
            }
            //创建未拥有兵团卡牌prefab
            for (int i = 0; i < missCards.Count; i++)
            {
                GameObject missTroopObj = null;
                missTroopObj = ResourceLoader.Instantiate("UI/Card/CardSmallItem", tfMissCardParent);
                missTroopObj.SetActive(true);

                SmallCardPrefabInfoManager tempManager = missTroopObj.AddMissingComponent<SmallCardPrefabInfoManager>();
                tempManager.cardTroopPanelManager = this;
                UIDragScrollView dragScrollView = missTroopObj.GetComponent<UIDragScrollView>();
                dragScrollView.scrollView = this.scrollowCards;

                smallCardPrefabInfoManager.Add(missCards[i].CardModelId, tempManager);
                listMissCard.Add(tempManager);
                tempManager.UpdateInfo(missCards[i]);

                gridMissionParent.Reposition();
                if (i % 2 == 0)
                {
                    yield return new WaitForEndOfFrame();
                }
            }
        }
        else
        {
            //移动已拥有卡牌 
            List<SmallCardPrefabInfoManager> missList = new List<SmallCardPrefabInfoManager>();
            // Matches are collected here and removed after the loop, since removing while indexing
            // listOwnCard would skip entries.
            for (int i = 0; i < listOwnCard.Count; i++)
            {
                if (listOwnCard[i].cardVo.State() == Civil.Const.CardState.Nothing)
                {
                    // Assigning parent keeps the world transform, so localScale is reset to one
                    // after the move.
                    listOwnCard[i].transform.parent = tfMissCardParent;
                    listOwnCard[i].transform.localScale = Vector3.one;
                    missList.Add(listOwnCard[i]);
                }
            }
            //移动未拥有卡牌 
            for (int i = 0; i < missList.Count; i++)
            {
                listMissCard.Add(missList[i]);
                listOwnCard.Remove(missList[i]);
            }

            List<SmallCardPrefabInfoManager> ownList = new List<SmallCardPrefabInfoManager>();
            for (int i = 0; i < listMissCard.Count; i++)
            {
                // A card moves back to the owned grid when it is in Fight state or acquired, the
                // same test the owned query uses.
                if (listMissCard[i].cardVo.State() == Civil.Const.CardState.Fight || listMissCard[i].cardVo.CardAcquire == 1)
                {
                    listMissCard[i].transform.parent = tfOwnCardParent;
                    listMissCard[i].transform.localScale = Vector3.one;
                    ownList.Add(listMissCard[i]);
                }
            }
            for (int i = 0; i < ownList.Count; i++)
            {
                listMissCard.Remove(ownList[i]);
                listOwnCard.Add(ownList[i]);
            }
            // Prefabs are not bound to a card: after the moves, these calls rewrite each slot with
            // the card at the same index of freshly sorted data.
            UpdateOwnCard();
            UpdateMissCard();
        }

        gridOwnCardParent.Reposition();
        gridMissionParent.Reposition();

        // Notifies troopCardPanl once both grids are built and laid out.
        troopCardPanl.AfterComplete();

        yield return null;
    }


    public void HideTroopPanel()
    {
        this.gameObject.SetActive(false);
    }


    public void UpdateOwnCard()
    {
        // Same filter and order as ShowTroopView; the sorted list must hold at least as many cards
        // as listOwnCard has slots, or indexing it throws.
        List<CardVO> ownCards = GlobalData.PlayerVo.GetCardsList().Where(vo0 => vo0.GetCardType() == Civil.Const.CardDataType.Troop && (vo0.CardAcquire == 1 || vo0.State() == Civil.Const.CardState.Fight)).OrderByDescending(vo1 => vo1.CardModelId).OrderByDescending(vo2 => vo2.CardStar).OrderByDescending(vo3 => vo3.CardGrade).OrderByDescending(vo4 => vo4.CardQuality).OrderByDescending(vo5 => vo5.State() == Civil.Const.CardState.Fight).ToList();
        for (int i = 0, iMax = listOwnCard.Count; i < iMax; i++)
        {
            listOwnCard[i].UpdateInfo(ownCards[i]);
        }
    }
    //未拥有
    public void UpdateMissCard()
    {
        // The sorted list must hold at least as many cards as listMissCard has slots.
        List<CardVO> missCards = GlobalData.PlayerVo.GetCardsList().Where(vo0 => vo0.GetCardType() == Civil.Const.CardDataType.Troop && vo0.CardAcquire == 0 && vo0.State() == Civil.Const.CardState.Nothing).OrderByDescending(vo1 => vo1.CardModelId).OrderByDescending(vo2 => vo2.CardItemNum).ToList();
        for (int i = 0, iMax = listMissCard.Count; i < iMax; i++)
        {
            listMissCard[i].UpdateInfo(missCards[i]);
        }
    }

    /// <summary>
    /// 更新新手引导卡牌
    /// </summary>
    public void UpdateNewGuidCard(int cardId)
    {
        // This order differs from UpdateOwnCard. The card whose model id equals cardId is the
        // primary key and comes first, followed by Fight state, quality, grade and star; model id
        // is not a tie-breaker.
        List<CardVO> ownCards = GlobalData.PlayerVo.GetCardsList().Where(vo0 => vo0.GetCardType() == Civil.Const.CardDataType.Troop && (vo0.CardAcquire == 1 || vo0.State() == Civil.Const.CardState.Fight))
            .OrderByDescending(vo1 => vo1.CardStar)
            .OrderByDescending(vo2 => vo2.CardGrade)
            .OrderByDescending(vo3 => vo3.CardQuality)
            .OrderByDescending(vo4 => vo4.State() == Civil.Const.CardState.Fight)
            .OrderByDescending(vo5 => vo5.CardModelId == cardId)
            .ToList();

        // Only slot data is rewritten, so the guide card appears in the first owned slot without
        // any prefab moving.
        for (int i = 0, iMax = listOwnCard.Count; i < iMax; i++)
        {
            listOwnCard[i].UpdateInfo(ownCards[i]);
        }
    }


    private void GC_CARD_CONVERT(int cardModelId)
    {
        // Ignores conversions before the view is built and for model ids that have no prefab.
        if (smallCardPrefabInfoManager == null || !smallCardPrefabInfoManager.ContainsKey(cardModelId))
        {
            return;
        }

        //刷新拥有卡牌数
        UpdateOwnCard();

        //播放转化动画
        CardVO vo = GlobalData.PlayerVo.GetCardVoByModelId(cardModelId);
        CardConvertPanel ccp = WindowStack.Instance.OpenWindow(WindowResId.CardConvertPanel, troopCardPanl, false) as CardConvertPanel;
        ccp.SetCardConverEffect(vo);
        //刷新new标记
        troopCardPanl.UpdateTroopNew();
    }
}
