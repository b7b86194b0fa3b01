/*
 * Keeps the player's hand of battle cards at the bottom of the screen. Cards enter through
 * INIT_FIGHT_CARD (without the entry animation), ADD_FIGHT_CARD and ADD_CARD. Each one is
 * instantiated from BigCardPrefab and tracked in _cardsMap by FightCardId, with insertion order
 * kept in _cardList. When a card is used, CARD_USE_DONE detaches it into _cacheCardObj, and the
 * later UPDATE_PROP_CARD result either destroys it or puts it back in the hand. Provision changes,
 * sorts and cancels repaint each card white when it is affordable and gray otherwise.
 */
using System.Collections.Generic;
using Civil.Data.Card;
using UnityEngine;

/// <summary>
/// 底部卡牌列表面板
/// </summary>
public class MainUIButtomCardListPanel : WindowControl
{
    /// <summary>
    /// Holds the cards currently in the hand, keyed by FightCardId. Dictionary.Add throws on a
    /// duplicate key, so an id can be added only once while the card is held.
    /// </summary>
    private readonly Dictionary<int, MainUIButtomCard> _cardsMap = new Dictionary<int, MainUIButtomCard>();

    /// <summary>
    /// Holds played cards waiting for the server result; they are detached from the panel and
    /// absent from _cardsMap and _cardList.
    /// </summary>
    private readonly Dictionary<int, MainUIButtomCard> _cacheCardObj = new Dictionary<int, MainUIButtomCard>();

    private UIGrid _cardsGrid;

    /// <summary>
    /// Holds the same ids as _cardsMap in insertion order, and UpdateCardListDepth uses this order
    /// to set widget depths.
    /// </summary>
    private List<int> _cardList = new List<int>();

    public override void Initialize()
    {
        _cardsGrid = transform.GetComponent<UIGrid>();
        Messenger.AddListener(BattleEvent.UPDATE_PROP_CARD.ToString(), UseCardRef);
        Messenger.AddListener<object>(BattleEvent.INIT_FIGHT_CARD.ToString(), OnInitCardsMsg);
        Messenger.AddListener<C2004_GC_ADD_CARDS>(BattleEvent.ADD_FIGHT_CARD.ToString(), OnAddCards);
        Messenger.AddListener<int>(CardEvent.CARD_CANCEL.ToString(), CancelCard);
        Messenger.AddListener<CardVO>(CardEvent.CARD_USE_DONE.ToString(), OnUserCardOK);
        Messenger.AddListener(CardEvent.CARDS_SORT.ToString(), SortCards);
        Messenger.AddListener<CardVO>(CardEvent.ADD_CARD.ToString(), AddCard1);
        Messenger.AddListener(BattleEvent.UPDATE_PROVISION.ToString(), UpdateProvision);

        ///后端定义为游戏开始时触发这里的监听
        Messenger.AddListener(GameEvent.GAME_START.ToString(), OnBattleStart);
        // The battle tip arrives through the protocol channel keyed by this number's string, not
        // through a named event.
        Messenger.AddListenerProtocol(20041061.ToString(), OnBattleTip);
    }

    /// <summary>
    /// Returns the live list rather than a copy, so callers see later additions and removals.
    /// </summary>
    public List<int> GetCardList()
    {
        return _cardList;
    }

    /// <summary>
    /// 加牌
    /// </summary>
    public void AddCard(listFightCard voData)
    {
        // Builds the same CardVO as ParseCardsData: skill data is looked up from the model id, and
        // the level is narrowed to short.
        CardVO cardvo = new CardVO();
        cardvo.FightCardId = voData.cardId;
        cardvo.CardModelId = voData.cardModelId;
        cardvo.FixedData = Civil.Data.Skill.SkillDataManager.GetCardSkill(cardvo.CardModelId);
        cardvo.CardStar = (short)voData.level;
        cardvo.HP = voData.hp;
        cardvo.ATK = voData.att;
        cardvo.CardQuality = voData.cardQuality;
        AddCard(cardvo);
    }

    /// <summary>
    /// 移除一张牌
    /// </summary>
    public void RemoveCard(int id)
    {
        if (_cardsMap.ContainsKey(id))
        {
            // The GameObject is destroyed after 0.05 seconds, but the id leaves both collections
            // at once.
            Destroy(_cardsMap[id].gameObject, 0.05f);
            _cardsMap.Remove(id);
            _cardList.Remove(id);
        }
    }

    /// <summary>
    /// 清空当前缓存卡牌
    /// </summary>
    public void ClearCacheCard()
    {
        // Destroys every pending card, so any UPDATE_PROP_CARD result that arrives afterwards
        // finds no cache entry and is ignored.
        var enumerator = _cacheCardObj.GetEnumerator();
        while (enumerator.MoveNext())
        {
            Destroy(enumerator.Current.Value.gameObject, 0.05f);
        }
        _cacheCardObj.Clear();
    }

    /// <summary>
    /// 战斗开始
    /// </summary>
    private void OnBattleStart()
    {
        UpdateProvision(GlobalData.PlayerVo.LastProvision, 0);
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        // UpdateProvision returns early while the panel is inactive, so colours are refreshed on
        // every re-enable to pick up changes missed in the meantime.
        UpdateProvision(GlobalData.PlayerVo.LastProvision, 0);
    }

    /// <summary>
    /// 展示卡牌
    /// </summary>
    /// <param name="list"></param>
    private void displayCards(List<CardVO> list)
    {
        for (int i = 0, count = list.Count; i < count; i++)
        {
            UnityEngine.Debug.Log("displayCards:  " + count);
            // Initial cards are added with showAnimator false, so no sound plays and they appear
            // at half scale without the entry animation.
            AddCard(list[i], false);
        }
    }

    // 当牌可用了
    private void OnUserCardOK(CardVO cardVO)
    {
        if (cardVO == null)
            return;
        int key = cardVO.FightCardId;
        // The id must still be in the hand, because the indexer throws KeyNotFoundException
        // otherwise.
        MainUIButtomCard bigCard = _cardsMap[key];
        CardVO vo = bigCard.CardVO;
        // Unparenting marks the card as detached, and from then on MainUIButtomCard.CheckOutArea
        // always returns false for it.
        bigCard.transform.parent = null;

        bigCard.ShowBigCard(false);
        _cardsMap.Remove(key);
        _cardList.Remove(key);
        _cacheCardObj.Add(vo.FightCardId, bigCard);
    }

    // 释放卡牌结果
    private void UseCardRef(object errorCode, object cardId)
    {
        // errorCode must be a boxed short and cardId a boxed int, because unboxing to any other
        // type throws InvalidCastException. An id that is not in the cache, for example after
        // ClearCacheCard, is ignored.
        if (!_cacheCardObj.ContainsKey((int)cardId))
            return;
        MainUIButtomCard bigCard = _cacheCardObj[(int)cardId];
        if ((short)errorCode == 0)
        {
            Destroy(bigCard.gameObject);
            // Area cards set the HAS_OpenMap soldier flag, and every other card type sets
            // HAS_OpenSolider.
            if (bigCard.CardVO.FixedData.CardType == Civil.Const.CardDataType.CardAreaType)
            {
                Messenger.Broadcast(BattleEvent.CHANGE_SOLDIER_FLAG.ToString(), Civil.Const.GeneralState.HAS_OpenMap);
            }
            else
            {
                Messenger.Broadcast(BattleEvent.CHANGE_SOLDIER_FLAG.ToString(), Civil.Const.GeneralState.HAS_OpenSolider);
            }
        }
        else // 回到原来的位置上
        {
            // On a non-zero code, the card is reparented, reset to the origin and re-added at the
            // end of the hand order, then the grid lays it out again.
            bigCard.gameObject.transform.parent = transform;
            bigCard.gameObject.transform.localPosition = Vector3.zero;

            bigCard.ShowBigCard(true);
            _cardsMap.Add((int)cardId, bigCard);
            _cardList.Add((int)cardId);
            Messenger.Broadcast(CardEvent.CARD_ADD_DEPTH.ToString(), bigCard);
            SortCards();
        }
        // The cache entry is dropped whatever the result.
        _cacheCardObj.Remove((int)cardId);
    }

    private void AddCard1(CardVO cardVO)
    {
        AddCard(cardVO);
    }

    /// <summary>
    /// 增加一张卡牌
    /// </summary>
    /// <param name="cardVO"></param>
    private void AddCard(CardVO cardVO, bool showAnimator = true)
    {
        if (cardVO == null)
            return;
        if (showAnimator)
        {
            AudioPlayer.instance.PlayAudio(AudioEnum.Audio_Take_Out_Card);
        }
        // The object is named with the card's type id from FixedData, not its FightCardId.
        GameObject card = ResourceLoader.Instantiate(ResPath.BattlePrefabPath + "BigCardPrefab");
        card.name = cardVO.FixedData.CardId.ToString();
        MainUIButtomCard item = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<MainUIButtomCard>(card);
        GameObjectUtility.AddGameObject(gameObject, card);
        // Initialize must come before InitBigCard, which relies on the animator and card info that
        // Initialize looks up.
        item.Initialize();
        item.InitBigCard(cardVO, showAnimator);
        _cardsMap.Add(cardVO.FightCardId, item);
        _cardList.Add(cardVO.FightCardId);
        UpdateCardListDepth();
    }

    /// <summary>
    /// 更新牌的深度
    /// </summary>
    private void UpdateCardListDepth()
    {
        int count = _cardList.Count;
        for (int i = 0; i < count; i++)
        {
            // Depths start at 189 and follow hand order, so with three cards the widgets get 189,
            // 190 and 191.
            _cardsMap[_cardList[i]].GetComponent<UIWidget>().depth = 189 + i;
        }
    }

    private void OnAddCards(C2004_GC_ADD_CARDS data)
    {
        // A non-zero status drops the whole message, and none of its cards are added.
        if (data.status != 0)
            return;
        listFightCard[] listVo = data.fightCardList;
        for (int i = 0, length = listVo.Length; i < length; i++)
        {
            AddCard(listVo[i]);
        }
    }

    private void OnInitCardsMsg(object data)
    {
        if (data == null)
            return;
        List<CardVO> list = ParseCardsData(data);
        displayCards(list);
    }

    private List<CardVO> ParseCardsData(object val)
    {
        // val is expected to be a C2004_GC_INIT_CARDS; with any other type the as-cast yields null
        // and reading fightCardList throws.
        C2004_GC_INIT_CARDS reqParam = val as C2004_GC_INIT_CARDS;
        List<CardVO> listData = new List<CardVO>();
        listFightCard[] list = reqParam.fightCardList;
        for (int i = 0, length = list.Length; i < length; i++)
        {
            listFightCard value = list[i];
            CardVO cardvo = new CardVO();
            cardvo.CardModelId = value.cardModelId;
            cardvo.FightCardId = value.cardId;
            cardvo.FixedData = Civil.Data.Skill.SkillDataManager.GetCardSkill(cardvo.CardModelId);
            cardvo.CardStar = (short)value.level;
            cardvo.HP = value.hp;
            cardvo.ATK = value.att;
            cardvo.CardQuality = value.cardQuality;
            listData.Add(cardvo);
        }
        return listData;
    }

    private void CancelCard(int cardGuid)
    {
        AudioPlayer.instance.PlayAudio(AudioEnum.Audio_Retrieve_Card);
        Messenger.Broadcast(AreaEvent.AREA_HIDE.ToString());
        // The id must still be in the hand, or the indexer throws. A release inside the area
        // raises CARD_CANCEL with the card's own FightCardId, which is still present at that
        // point.
        MainUIButtomCard card = _cardsMap[cardGuid];
        card.ShowBigCard(true);
        card.ReturePos();
        // The camera state returns to the UI camera, and colours are refreshed from the stored
        // provision.
        UITool.CAMERA_STATE = UITool.UiCameraState.UiCamera;
        Messenger.Broadcast(CardEvent.CARD_ADD_DEPTH.ToString(), card);
        UpdateProvision(GlobalData.PlayerVo.LastProvision, 0);
    }

    /// <summary>
    /// 整理顺序
    /// </summary>
    public void SortCards()
    {
        // Up to five cards use 110-unit cells; with more, the cell width shrinks so the row always
        // totals 500. For example, with 7 cards the width is 110 * 5 / 7 / 1.1 ≈ 71.4.
        int targetCount = 5;
        float spaceWidth = 110;
        int count = _cardsMap.Count;
        if (count > targetCount)
        {
            spaceWidth = spaceWidth * targetCount / count / 1.1f;
        }
        _cardsGrid.cellWidth = spaceWidth;
        // repositionNow makes UIGrid lay out its children again on its next update.
        _cardsGrid.repositionNow = true;
        UpdateProvision(GlobalData.PlayerVo.LastProvision, 0);
    }

    /// <summary>
    /// 更新卡牌可用性
    /// </summary>
    /// <param name="lastProvision"></param>
    /// <param name="updateProvision"></param>
    public void UpdateProvision(object lastProvision, object updateProvision)
    {
        if (!gameObject.activeInHierarchy)
            return;
        var enumerator = _cardsMap.GetEnumerator();
        while (enumerator.MoveNext())
        {
            MainUIButtomCard cardPrefab = enumerator.Current.Value;
            // A card is playable when its provision cost is at most the current value; with 4
            // provision, a cost-4 card turns white and a cost-5 card turns gray. lastProvision
            // must be a boxed int.
            if (cardPrefab.CardVO.FixedData.Provision <= (int)lastProvision)
            {
                cardPrefab.ChangToWhite();
            }
            else
            {
                cardPrefab.ChangeToGray();
            }
        }
    }

    public void ReqCardInfo(int cardTypeId, System.Action<GameObject, CardVO> handle)
    {
        var enumerator = _cardsMap.GetEnumerator();
        while (enumerator.MoveNext())
        {
            MainUIButtomCard cardPrefab = enumerator.Current.Value;
            // Matches on the card type id rather than FightCardId and passes only the first match
            // to the handler; nothing is called when no card matches.
            if (cardPrefab.CardVO.FixedData.CardId == cardTypeId)
            {
                if (handle != null)
                {
                    handle(cardPrefab.GetCardContent(), cardPrefab.CardVO);
                }
                break;
            }
        }
    }

    public void GuideLockCard(int cardId)
    {
        var enumerator = _cardsMap.GetEnumerator();
        while (enumerator.MoveNext())
        {
            MainUIButtomCard card = enumerator.Current.Value;
            // Every card's flag is reassigned, so while MainUIButtomCard.Locked applies, only
            // cards of the given type stay pressable.
            card.IsGuideCard = card.CardVO.FixedData.CardId == cardId;
        }
    }

    private void OnBattleTip(object agr)
    {
        C2004_GC_BATTLE_TIP vo = (C2004_GC_BATTLE_TIP)agr;
        // Only tips with type 2 and status 0 are shown, and only on the first card whose type id
        // matches.
        if (vo.type != 2 || vo.status != 0)
            return;
        var enumerator = _cardsMap.GetEnumerator();
        while (enumerator.MoveNext())
        {
            MainUIButtomCard card = enumerator.Current.Value;
            if (card.CardVO.FixedData.CardId == vo.cardId)
            {
                UnityEngine.Transform talkLayer = card.transform.FindChild("Container/CardPrefab/BattleTalkLayer");
                // The talk bubble is attached under the card's BattleTalkLayer child and is given
                // the card's provision cost.
                SingletonMono<GuideBattleTalkController>.Instance.AddBattlTalk(talkLayer, vo, card.CardVO.FixedData.Provision);
                break;
            }
        }
    }

    public override void Dispose()
    {
        Messenger.RemoveListener(BattleEvent.UPDATE_PROP_CARD.ToString(), UseCardRef);
        Messenger.RemoveListener<object>(BattleEvent.INIT_FIGHT_CARD.ToString(), OnInitCardsMsg);
        Messenger.RemoveListener<C2004_GC_ADD_CARDS>(BattleEvent.ADD_FIGHT_CARD.ToString(), OnAddCards);
        Messenger.RemoveListener<int>(CardEvent.CARD_CANCEL.ToString(), CancelCard);
        Messenger.RemoveListener<CardVO>(CardEvent.CARD_USE_DONE.ToString(), OnUserCardOK);
        Messenger.RemoveListener(CardEvent.CARDS_SORT.ToString(), SortCards);
        Messenger.RemoveListener<CardVO>(CardEvent.ADD_CARD.ToString(), AddCard1);
        Messenger.RemoveListener(BattleEvent.UPDATE_PROVISION.ToString(), UpdateProvision);

        ///后端定义为游戏开始时触发这里的监听
        Messenger.RemoveListener(GameEvent.GAME_START.ToString(), OnBattleStart);
        Messenger.RemoveListenerProtocol(20041061.ToString(), OnBattleTip);

        // Only the bookkeeping is cleared here; card GameObjects are not destroyed by Dispose.
        _cardsMap.Clear();
        _cardList.Clear();
        _cacheCardObj.Clear();
    }
}
