/// <summary>
/// Returns the consume id from the card_item_compose row keyed by the item template id, or -1 when
/// no such row exists; Dispose does nothing.
/// </summary>
public class CardItemComposeManager : IDispose
{
    public CardItemComposeManager()
    {
    }

    public int GetCardItemComposeData(int itemModuleId)
    {
        object data = DATA.GetItemInFileById("card_item_compose", itemModuleId);
        if (data == null)
        {
            return -1;
        }
        Card_item_composeData card_itemCompose = (Card_item_composeData)data;
        return card_itemCompose.consume_id;
    }


    public override void Dispose(bool gc = false)
    {
    }
}
