using System.Collections;
using System.Collections.Generic;
using Civil.Data.Card;
using Civil.Data.Strategos;

/// <summary>
/// 布阵: the twelve card slots of a general's battle lineup. Every change sends the whole lineup
/// (CG_EMBATTLE_UPDATE); the reply fills the general's card list and tells the lineup panel
/// (StrategosModuleEvent.GC_EMBATTLE_UPDATE_ACTION). A city war lineup goes to the city war module
/// (C3036 EMBATTLE), whose reply its own model handles.
/// </summary>
public class BattleLineDataModel
{
    public const int SLOT_COUNT = 12;

    public static readonly BattleLineDataModel Instance = new BattleLineDataModel();

    private BattleLineDataModel()
    {
    }

    public void init()
    {
        NetService.Add(C2008_GC_EMBATTLE_UPDATE.CmdKey, GC_EMBATTLE_UPDATE);
    }

    /// <summary>
    /// Sends the lineup: one entry a slot, an empty slot as null.
    /// </summary>
    public void CG_EMBATTLE_UPDATE(int strategosId, int battleType, IList cards)
    {
        C2008_CG_EMBATTLE_UPDATE_6019 send = new C2008_CG_EMBATTLE_UPDATE_6019();
        send.modelId = strategosId;
        send.cardModelIdList = new listCardModelId[cards.Count];
        for (int i = 0; i < cards.Count; i++)
        {
            CardVO card = (CardVO)cards[i];
            send.cardModelIdList[i] = new listCardModelId() { id = card == null ? 0 : card.Id, cardModelId = card == null ? 0 : card.CardModelId };
        }
        NetService.Send(send);
    }

    /// <summary>
    /// Puts the card into the first free slot (equip) or takes it out of its slot, then sends the
    /// lineup.
    /// </summary>
    public void EmbattleWithMercenary(int strategosId, CardVO card, IList cards, bool equip = true)
    {
        Place(card, cards, equip);
        CG_EMBATTLE_UPDATE(strategosId, (int)GameCommonValue.Battle, cards);
    }

    /// <summary>
    /// The same for the lineup a general holds cities with (its lists offer no hired cards).
    /// </summary>
    public void EmbattleWithOutMercenary(int strategosId, CardVO card, IList cards, bool equip = true)
    {
        Place(card, cards, equip);
        C3036_CG_EMBATTLE_1059 send = new C3036_CG_EMBATTLE_1059();
        send.strategosId = strategosId;
        send.cardIdList = new listCardId[cards.Count];
        for (int i = 0; i < cards.Count; i++)
        {
            CardVO slot = (CardVO)cards[i];
            send.cardIdList[i] = new listCardId() { cardId = slot == null ? 0 : slot.Id };
        }
        NetService.Send(send);
    }

    public void ClearEmbattleWithOutMercenary(int strategosId)
    {
        List<CardVO> empty = new List<CardVO>();
        for (int i = 0; i < SLOT_COUNT; i++)
            empty.Add(null);
        EmbattleWithOutMercenary(strategosId, null, empty);
    }

    private static void Place(CardVO card, IList cards, bool equip)
    {
        if (card == null)
            return;
        int index = equip ? cards.IndexOf(null) : cards.IndexOf(card);
        if (equip && index < 0)
        {
            if (cards.Count < SLOT_COUNT)
                cards.Add(card);
            return;
        }
        if (index >= 0)
            cards[index] = equip ? card : null;
    }

    private void GC_EMBATTLE_UPDATE(object obj)
    {
        C2008_GC_EMBATTLE_UPDATE data = (C2008_GC_EMBATTLE_UPDATE)obj;
        if (data.status != 0)
        {
            Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), data.status);
            return;
        }
        StrategosItemVO strategos = GlobalData.Strategosvo.GetStrategosById(data.modelId);
        if (strategos != null)
        {
            strategos.SetCardListData(data);
            strategos.SetCityWarCardList(data.cardModelIdList);
        }
        Messenger.Broadcast(StrategosModuleEvent.GC_EMBATTLE_UPDATE_ACTION.ToString());
    }
}
