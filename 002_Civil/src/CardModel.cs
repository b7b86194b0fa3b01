/*
 * Handles the card system's network traffic through one shared instance. Init binds each server
 * message id to a receive handler, and the CG_ methods build and send requests. Each handler casts
 * its payload to one fixed message type. On a nonzero status it shows an error tooltip and stops;
 * otherwise it writes the server's values into the player's card data in GlobalData.PlayerVo and
 * then broadcasts a CardSystemEvent through Messenger. Because of that order, listeners read the
 * updated card state when the event arrives. Init has to run before replies can reach these
 * handlers.
 */
using System;
using Civil.Const;
using Civil.Data.Card;
using Object = UnityEngine.Object;

public class CardModel
{
    /// <summary>
    /// The constructor is private, so callers reach the model through Instance rather than creating
    /// their own.
    /// </summary>
    private CardModel()
    {
    }

    public static readonly CardModel Instance = new CardModel();

    /// <summary>
    /// Binds each server message id to its handler. Each id must match the payload type its handler
    /// casts to.
    /// </summary>
    public void Init()
    {
        NetService.Add(20201004,
            new ProtocolAction(GC_CARD_DEAL));
        NetService.Add(20076036,
            new ProtocolAction(GC_ADD_CARD));
        NetService.Add(20076031,
            new ProtocolAction(GC_CARD_INFO));
        NetService.Add(20201002,
            new ProtocolAction(GC_CARD_FREE_DEAL));
        NetService.Add(20076040,
            new ProtocolAction(GC_CARD_ITEM_COMPOSE));
        NetService.Add(20076042,
            new ProtocolAction(GC_CARD_BEGINNER));
        NetService.Add(20076044,
            new ProtocolAction(GC_CARD_EQUIP));
        NetService.Add(20076038,
            new ProtocolAction(GC_CARD_STAR_LEVEL));
        NetService.Add(20076050,
            new ProtocolAction(GC_CARD_CONVERT));
        NetService.Add(20076052,
            new ProtocolAction(GC_CARD_REMOVE_RED_DOT));
        NetService.Add(20076054,
            new ProtocolAction(GC_CARD_SWORD));
        NetService.Add(20076056,
            new ProtocolAction(GC_GET_STRATEGOS_ADD));
        NetService.Add(20076060,
            new ProtocolAction(GC_CARD_FAST_EQUIP));
        NetService.Add(20201006,
            new ProtocolAction(GC_LUCK_EXCHARGE));
    }

    /// <summary>
    /// 上阵
    /// </summary>
    /// <param name="val"></param>
    private void GC_CARD_SWORD(object val)
    {
        // The cast throws InvalidCastException if the payload is any other type, so the id
        // registered for this handler in Init must carry this message.
        C2007_GC_CARD_SWORD result = (C2007_GC_CARD_SWORD) val;
        // A nonzero status is a server error code. It is turned into tooltip text, and no card
        // state changes.
        if (result.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(result.status));
            return;
        }
        // The card is looked up by model id. If the player does not hold it, the reply is dropped
        // without an event.
        CardVO cardVo = GlobalData.PlayerVo.GetCardVoByModelId(result.cardModelId);
        if (cardVo == null)
            return;
        cardVo.CardSword = result.sword;
        // Listeners get only the model id and read the new CardSword value from the player's card.
        Messenger.Broadcast<int>(CardSystemEvent.CARD_CHANGE_STATUS.ToString(), cardVo.CardModelId);
    }

    /// <summary>
    /// 去除小红点
    /// </summary>
    /// <param name="obj"></param>
    private void GC_CARD_REMOVE_RED_DOT(object obj)
    {
        C2007_GC_CARD_REMOVE_RED_DOT result = (C2007_GC_CARD_REMOVE_RED_DOT) obj;

        if (result.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(result.status));
            return;
        }
        CardVO cardVo = GlobalData.PlayerVo.GetCardVoByModelId(result.cardModelId);
        // An unknown card skips the flag reset, but the red dot event is broadcast either way so
        // the UI can refresh.
        if (cardVo != null)
            cardVo.CardRedHot = (byte) 0;
        Messenger.Broadcast(CardEvent.CARD_UPDATE_RED.ToString());
    }

    /// <summary>
    /// 转职成功
    /// </summary>
    /// <param name="obj"></param>
    private void GC_CARD_CONVERT(object obj)
    {
        C2007_GC_CARD_CONVERT result = (C2007_GC_CARD_CONVERT) obj;

        if (result.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(result.status));
            return;
        }
        CardVO cardVo = GlobalData.PlayerVo.GetCardVoByModelId(result.cardModelId);
        if (cardVo == null)
        {
            cardVo = new CardVO();
        }
        // The reply carries the card's full state, so each field is replaced rather than adjusted.
        // The new and pass markers are reset as well.
        cardVo.IsNew = false;
        cardVo.GetPass = 0;
        cardVo.CardStar = result.cardStar;
        cardVo.CardQuality = result.cardQuality;
        cardVo.CardGrade = result.grade;
        cardVo.CardSword = result.cardSword;
        cardVo.CardAcquire = result.cardAcquire;
        cardVo.CardMark = result.cardMark;
        cardVo.ConvertNum = result.convertNum;
        cardVo.CardItemNum = result.cardItemNum;
        cardVo.RisingStarNum = result.risingStarNum;
        cardVo.CardRedHot = result.cardRedHot;
        // Equip slots are filled by position: entry i of the reply goes to slot i. The reply list
        // must therefore be no longer than EquipList.
        for (int i = 0, j = result.equipList.Length; i < j; i++)
        {
            listEquip equip = (listEquip) result.equipList[i];
            cardVo.EquipList[i] = equip.itemId;
        }
        // Attribute totals are written before the events, so the new card shows its values.
        for (int k = 0, j = result.attrList.Length; k < j; k++)
        {
            listAttr attr = (listAttr) result.attrList[k];
            // Each attribute id is mapped to the card's attribute entry, and its total is set to
            // the server value. Attributes absent from the list keep their old totals.
            cardVo.tempAttrValue.SetTotalValue(cardVo.CardAtrributeVo.GetAttributeValueVo(attr.attrId),
                attr.attrValue);
        }
        // The event depends on card type: troop cards raise CARD_ADD_SOLDIER and skill cards raise
        // CARD_ADD_GENERAL. Any other type raises no event.
        if (cardVo.GetCardType() == CardDataType.Troop)
        {
            Messenger.Broadcast<int>(CardSystemEvent.CARD_ADD_SOLDIER.ToString(), cardVo.CardModelId);
        }
        else if (cardVo.GetCardType() == CardDataType.Skill)
        {
            Messenger.Broadcast<int>(CardSystemEvent.CARD_ADD_GENERAL.ToString(), cardVo.CardModelId);
        }
    }

    /// <summary>
    /// 卡牌升星
    /// </summary>
    /// <param name="obj"></param>
    /// 
    private void GC_CARD_STAR_LEVEL(object obj)
    {
        C2007_GC_CARD_STAR_LEVEL result = (C2007_GC_CARD_STAR_LEVEL) obj;

        if (result.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(result.status));
            // The merge result event is still sent on failure, with 0 in place of a model id, so a
            // waiting panel can tell failure from success.
            Messenger.Broadcast<int>(CardSystemEvent.CARD_MERGE_RESULT.ToString(), 0);
            return;
        }
        CardVO cardVo = GlobalData.PlayerVo.GetCardVoByModelId(result.cardModelId);
        cardVo.CardStar = result.cardStar;
        cardVo.CardMark = result.cardMark;
        cardVo.CardItemNum = result.cardItemNum;
        cardVo.RisingStarNum = result.risingStarNum;
        // Only listed attributes change. For example, a reply with two entries rewrites those two
        // totals and leaves the rest as they were.
        for (int i = 0, j = result.attrList.Length; i < j; i++)
        {
            listAttr attr = (listAttr) result.attrList[i];
            cardVo.tempAttrValue.SetTotalValue(cardVo.CardAtrributeVo.GetAttributeValueVo(attr.attrId),
                attr.attrValue);
        }
        Messenger.Broadcast<int>(CardSystemEvent.CARD_MERGE_RESULT.ToString(), cardVo.CardModelId);
    }

    /// <summary>
    /// Handles the reply to a single-slot equip request. It places one item, updates the mark and
    /// refreshes attribute totals before notifying listeners.
    /// </summary>
    private void GC_CARD_EQUIP(object obj)
    {
        C2007_GC_CARD_EQUIP result = (C2007_GC_CARD_EQUIP) obj;

        if (result.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(result.status));
            // On failure CARD_UPDATE_EQUIP carries 0 for both the model id and the item id. Both
            // are boxed as object to fit the two-argument broadcast.
            Messenger.Broadcast(CardSystemEvent.CARD_UPDATE_EQUIP.ToString(), (object) 0, (object) 0);
            return;
        }
        CardVO cardVo = GlobalData.PlayerVo.GetCardVoByModelId(result.cardModelId);
        cardVo.CardMark = result.cardMark;
        int[] equipList = cardVo.EquipList;
        // pos is the slot index sent with CG_CARD_EQUIP and must lie within the slot array.
        equipList[result.pos] = result.itemId;
        for (int i = 0, j = result.attrList.Length; i < j; i++)
        {
            listAttr attr = (listAttr) result.attrList[i];
            cardVo.tempAttrValue.SetTotalValue(cardVo.CardAtrributeVo.GetAttributeValueVo(attr.attrId),
                attr.attrValue);
        }
        Messenger.Broadcast(CardSystemEvent.CARD_UPDATE_EQUIP.ToString(), (object) result.cardModelId, (object) result.itemId);
    }

    /// <summary>
    /// 一键换装
    /// </summary>
    /// <param name="obj"></param>
    private void GC_CARD_FAST_EQUIP(object obj)
    {
        C2007_GC_CARD_FAST_EQUIP result = (C2007_GC_CARD_FAST_EQUIP) obj;
        if (result.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(result.status));
            return;
        }
        CardVO cardVo = GlobalData.PlayerVo.GetCardVoByModelId(result.cardModelId);
        // A one-click equip can change several slots in a single reply. Slots beyond the reply's
        // length keep their current items.
        for (int i = 0, j = result.equipList.Length; i < j; i++)
        {
            listEquip equip = (listEquip) result.equipList[i];
            cardVo.EquipList[i] = equip.itemId;
        }
        for (int i = 0, j = result.attrList.Length; i < j; i++)
        {
            listAttr attr = (listAttr) result.attrList[i];
            cardVo.tempAttrValue.SetTotalValue(cardVo.CardAtrributeVo.GetAttributeValueVo(attr.attrId),
                attr.attrValue);
        }
        Messenger.Broadcast<int>(CardSystemEvent.CARD_FAST_EQUIP.ToString(), result.cardModelId);
    }

    /// <summary>
    /// 提升卡牌品质
    /// </summary>
    /// <param name="obj"></param>
    private void GC_CARD_BEGINNER(object obj)
    {
        C2007_GC_CARD_BEGINNER result = (C2007_GC_CARD_BEGINNER) obj;
        if (result.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(result.status));
            // Failure sends -1 as the model id and 0 as the quality, so listeners can tell it
            // apart from a real result.
            Messenger.Broadcast(CardSystemEvent.CARD_BEGINNER_STATUS.ToString(), (object) (-1), (object) (byte) 0);
            return;
        }
        CardVO cardVo = GlobalData.PlayerVo.GetCardVoByModelId(result.cardModelId);
        cardVo.CardQuality = result.cardQuality;
        cardVo.CardGrade = result.grade;
        cardVo.CardMark = result.cardMark;
        // The previous quality and grade are stored next to the new ones, so the UI can show the
        // before and after values.
        cardVo.CardlastQuality = result.lastQuality;
        cardVo.CardlastGrade = result.lastGrade;
        for (int i = 0, j = result.attrList.Length; i < j; i++)
        {
            listAttr attr = (listAttr) result.attrList[i];
            cardVo.tempAttrValue.SetTotalValue(cardVo.CardAtrributeVo.GetAttributeValueVo(attr.attrId),
                attr.attrValue);
        }
        Messenger.Broadcast(CardSystemEvent.CARD_BEGINNER_STATUS.ToString(),
            (object) result.cardModelId, (object) result.cardQuality);
    }

    /// <summary>
    /// 材料卡牌合成
    /// </summary>
    /// <param name="obj"></param>
    private void GC_CARD_ITEM_COMPOSE(object obj)
    {
        C2007_GC_CARD_ITEM_COMPOSE result = (C2007_GC_CARD_ITEM_COMPOSE) obj;
        if (result.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(result.status));
            // Failure broadcasts 0 in place of an item id; success sends the composed item's id.
            Messenger.Broadcast<int>(CardSystemEvent.CARD_ITEM_COMPOSE.ToString(), 0);
            return;
        }
        Messenger.Broadcast<int>(CardSystemEvent.CARD_ITEM_COMPOSE.ToString(), result.itemId);
    }

    /// <summary>
    /// 卡牌抽卡
    /// </summary>
    /// <param name="val"></param>
    private void GC_CARD_DEAL(object val)
    {
        C2020_GC_PUB_DRINK result = (C2020_GC_PUB_DRINK) val;
        if (result.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(result.status));
            return;
        }
        // The drawn cards are handed to the player data before CARD_DEAL is raised. The red point
        // check follows once the new cards are in place.
        GlobalData.PlayerVo.SetGetCardListDataFromServer(result);
        Messenger.Broadcast<C2020_GC_PUB_DRINK>(CardSystemEvent.CARD_DEAL.ToString(), result);
        Messenger.Broadcast(CardSystemEvent.CARD_CHECK_RED_POINT.ToString());
    }

    /// <summary>
    /// 新增一张卡牌
    /// </summary>
    /// <param name="val"></param>
    private void GC_ADD_CARD(object val)
    {
        C2007_GC_ADD_CARD result = (C2007_GC_ADD_CARD) val;
        if (result.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(result.status));
            return;
        }
        // The same player data method used for draws takes this message type too. Only the red
        // point check is raised here, not CARD_DEAL.
        GlobalData.PlayerVo.SetGetCardListDataFromServer(result);
        Messenger.Broadcast(CardSystemEvent.CARD_CHECK_RED_POINT.ToString());
    }

    /// <summary>
    /// 获得卡牌信息
    /// </summary>
    /// <param name="val"></param>
    private void GC_CARD_INFO(object val)
    {
        C2007_GC_CARD_INFO result = (C2007_GC_CARD_INFO) val;
        if (result.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(result.status));
            return;
        }
        // The full card list reply goes to SetCardListDataFromServer. CARD_INFO and then the red
        // point check are raised afterwards.
        GlobalData.PlayerVo.SetCardListDataFromServer(result);
        Messenger.Broadcast(CardSystemEvent.CARD_INFO.ToString());
        Messenger.Broadcast(CardSystemEvent.CARD_CHECK_RED_POINT.ToString());
    }

    /// <summary>
    /// 免费抽卡
    /// </summary>
    /// <param name="val"></param>
    private void GC_CARD_FREE_DEAL(object val)
    {
        C2020_GC_PUB_FREE_DRINK result = (C2020_GC_PUB_FREE_DRINK) val;
        if (result.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(result.status));
            return;
        }
        // Free-draw timers and draw counts are copied from the reply. Note that leftDiamondCount
        // goes to DiamondCount, while the reply's diamondCount goes to TenDiamondCount.
        GlobalData.PlayerVo.DiamondTime = result.diamondTime;
        GlobalData.PlayerVo.GoldTime = result.goldTime;
        GlobalData.PlayerVo.DiamondCount = result.leftDiamondCount;
        GlobalData.PlayerVo.TenDiamondCount = result.diamondCount;
        GlobalData.PlayerVo.GoldCount = result.goldCount;
        GlobalData.PlayerVo.cup = result.cupCount;
        Messenger.Broadcast(CardSystemEvent.CARD_FREE_DEAL.ToString());
    }

    /// <summary>
    /// Only a failure status has a visible effect here, showing its error tooltip.
    /// </summary>
    private void GC_GET_STRATEGOS_ADD(object val)
    {
        C2007_GC_GET_STRATEGOS_ADD result = (C2007_GC_GET_STRATEGOS_ADD) val;
        if (result.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(result.status));
            return;
        }
    }


    /// <summary>
    /// On success the player's cup value is replaced by the reply's capCount rather than adjusted.
    /// </summary>
    public void GC_LUCK_EXCHARGE(object val)
    {
        C2020_GC_PUB_EXCHARGE result = (C2020_GC_PUB_EXCHARGE) val;
        if (result.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(result.status));
            return;
        }
        // Cup is updated before the event, so a listener that reads cup gets the new count.
        GlobalData.PlayerVo.cup = result.capCount;
        Messenger.Broadcast(CardSystemEvent.CARD_LUCK_EXCHARGE.ToString());
    }

    public void CG_CARD_INFO()
    {
        // Requests the card list. Its reply is applied by GC_CARD_INFO, registered in Init.
        C2007_CG_CARD_INFO_6030 data = new C2007_CG_CARD_INFO_6030();
        NetService.Send(data);
    }

    /// <summary>
    /// Sends the draw type and free flag exactly as given, with no range check on either byte.
    /// </summary>
    public void CG_CARD_DEAL(byte type, byte free)
    {
        NetService.Send(new C2020_CG_PUB_DRINK_1003
        {
            type = type, free = free,
        });
    }

    public void CG_CARD_STAR_LEVEL(int cardModelId)
    {
        NetService.Send(new C2007_CG_CARD_STAR_LEVEL_6037
        {
            cardModelId = cardModelId,
        });
    }

    public void CG_CARD_FREE_DEAL()
    {
        // The free draw request carries no fields.
        NetService.Send(new C2020_CG_PUB_FREE_DRINK_1001
        {
        });
    }

    public void CG_CARD_ITEM_COMPOSE(int itemId)
    {
        NetService.Send(new C2007_CG_CARD_ITEM_COMPOSE_6039
        {
            itemId = itemId,
        });
    }

    public void CG_CARD_BEGINNER(int cardModelId)
    {
        NetService.Send(new C2007_CG_CARD_BEGINNER_6041
        {
            cardModelId = cardModelId,
        });
    }

    /// <summary>
    /// 一键进阶
    /// </summary>
    /// <param name="cardModelId"></param>
    public void CG_CARD_FAST_ADVANCE(int cardModelId)
    {
        // Sends only the card model id.
        NetService.Send(new C2007_CG_CARD_FAST_ADVANCE_6057
        {
            cardModelId = cardModelId
        });
    }


    /// <summary>
    /// itemModuleId goes out in the itemId field, and pos names the target slot. GC_CARD_EQUIP
    /// writes the item into that slot of EquipList on success.
    /// </summary>
    public void CG_CARD_EQUIP(int cardModelId, int itemModuleId, byte pos)
    {
        NetService.Send(new C2007_CG_CARD_EQUIP_6043
        {
            cardModelId = cardModelId,
            itemId = itemModuleId,
            pos = pos
        });
    }

    public void CG_CARD_CONVERT(int cardModelId)
    {
        NetService.Send(new C2007_CG_CARD_CONVERT_6049
        {
            cardModelId = cardModelId
        });
    }

    public void CG_CARD_REMOVE_RED_DOT(int cardModelId)
    {
        // The card's CardRedHot flag is cleared only when GC_CARD_REMOVE_RED_DOT receives a zero
        // status.
        NetService.Send(new C2007_CG_CARD_REMOVE_RED_DOT_6051
        {
            cardModelId = cardModelId
        });
    }

    /// <summary>
    /// 上阵卡牌
    /// </summary>
    /// <param name="cardModelId"></param>
    public void CG_CARD_SWORD(int cardModelId)
    {
        NetService.Send(new C2007_CG_CARD_SWORD_6053
        {
            cardModelId = cardModelId
        });
    }

    public void CG_GET_STRATEGOS_ADD()
    {
        C2007_CG_GET_STRATEGOS_ADD_6055 data = new C2007_CG_GET_STRATEGOS_ADD_6055();
        NetService.Send(data);
    }

    /// <summary>
    /// 一键换装
    /// </summary>
    /// <param name="cardModelId"></param>
    public void CG_CARD_FAST_EQUIP(int cardModelId)
    {
        NetService.Send(new C2007_CG_CARD_FAST_EQUIP_6059
        {
            cardModelId = cardModelId
        });
    }

    public void CG_LUCK_EXCHARGE(int goodsId)
    {
        // goodsId selects what to exchange. The new cup count comes back through GC_LUCK_EXCHARGE.
        NetService.Send(new C2020_CG_PUB_EXCHARGE_1005()
        {
            goodsId = goodsId,
        });
    }
}
