/*
 * Sets the card button's markers when CARD_CHECK_RED_POINT is raised. Only troop and ORINGIN cards
 * count. The "new" marker wins: the hint dot is checked only when no card is in state NEW.
 */
using Civil.Data.Card;
using Civil.Const;
using UnityEngine;
using System.Linq;

public class ItemButtonDailyCard : BaseRedTips
{
    private GameObject transNew;

    protected override void Awake()
    {
        base.Awake();
        transNew = transform.Find("SpriteNew").gameObject;
        Messenger.AddListener(CardSystemEvent.CARD_CHECK_RED_POINT.ToString(), OnUpdateRedTips);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Messenger.RemoveListener(CardSystemEvent.CARD_CHECK_RED_POINT.ToString(), OnUpdateRedTips);
    }


    protected override void OnUpdateRedTips()
    {
        // Both markers are cleared first, so each check starts from a hidden state.
        transNew.SetActive(false);
        goHint.SetActive(false);
        var cards = GlobalData.PlayerVo.GetCardsList()
            .Where(v0 => v0.FixedData.CardType == CardDataType.Troop || v0.FixedData.CardType == CardDataType.ORINGIN).ToList();
        // State NEW (1) marks a card not yet owned whose shards are enough to make it.
        var newCards = cards.Where(card => card.State() == CardState.NEW).ToList();
        if (newCards.Count > 0)
        {
            transNew.SetActive(true);
        }
        else
        {
            foreach (var card in cards)
            {
                // A possible quality or star upgrade sets the hint and ends the loop. An equip
                // slot (any result other than -1) sets it too, but the loop keeps going.
                if (Util.Instance.CanUpCardQuality(card) || Util.Instance.CanUpCardStar(card))
                {
                    goHint.SetActive(true);
                    break;
                }
                if (Util.Instance.CanEquipCard(card) != -1)
                {
                    goHint.SetActive(true);
                }
            }
        }
    }
}
