/*
 * Wraps one "card_equip" row: initData stores id and add_for, loads the matching "item" row and
 * parses attributes unless the text is "-". GetAttrValue reads those parsed attributes.
 */
using Assets.Scripts.utils;
using Civil.Data.Card;

public class ItemEquitVo : IDispose, IAttribute
{
    private readonly AttributeVo attrData = new AttributeVo();
    private int id;
    private int add_for;
    private ItemData itemvo;
    private string tempStr;

    public ItemEquitVo()
    {
    }

    public int Id
    {
        get { return id; }
        set { id = value; }
    }

    public int AddFor
    {
        get { return add_for; }
    }

    public void initData(Card_equipData data)
    {
        id = data.id;
        itemvo = (ItemData) DATA.GetItemInFileById("item", id);
        add_for = data.add_for;
        if (data.attributes.Equals("-")) return;

        attrData.SetData(data.attributes);
    }

    public string GetStrDate(CardVO cardVo = null)
    {
        // Built once from the item's nature text with '@' turned into newlines and cached; the
        // cardVo argument is not used.
        return tempStr ?? (tempStr = itemvo.nature.Replace("@", "\n"));
    }

    public override void Dispose(bool gc = false)
    {
        initData(new Card_equipData());
    }

    public AttributeValueVo GetAttrValue(string type)
    {
        return attrData.GetAttributeValueVo(type);
    }
}
