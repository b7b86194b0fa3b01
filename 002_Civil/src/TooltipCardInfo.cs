/*
 * Shows an enlarged card in a tooltip. Initialize gets a CardPrefabInfoManager on the CardPrefab
 * child through GetIfNotAdd, and ShowBigCardView passes the card data to it.
 */
using Civil.Const;
using Civil.Data.Card;


public class TooltipCardInfo : WindowControl
{
    private CardPrefabInfoManager card;

    public override void Initialize()
    {
        var card_prefab = transform.Find("CardPrefab").gameObject;
        card = card_prefab.GetIfNotAdd<CardPrefabInfoManager>();
    }

    public void ShowBigCardView(CardVO vo)
    {
        this.card.UpdateInfo(vo, 1, 1);
    }

}
