/*
 * Fills one salary list row from either a JSON reward entry or an output record. It places a
 * common item in the row and writes the item icon, the quality frame and a name-and-count label.
 */
using UnityEngine;
using Civil.CommonItem;

public class SalaryItem
{

    private UISprite spriteQuality;
    private UISprite spriteIcon;
    private UISprite fuWenIcon;
    public Transform transform;

    private UILabel lblName;
    GameObject CommonItem;

    public SalaryItem(Transform tran)
    {
        transform = tran;
        CommonItem = CivilCommonItem.AddCommonItem(transform.gameObject, new Vector2(-122, -4));
        spriteQuality = CommonItem.transform.FindChild("Sprite_Quality").GetComponent<UISprite>();
        spriteIcon = CommonItem.transform.FindChild("Sprite_Icon").GetComponent<UISprite>();
        // The rune icon sits under the item icon and is used only by the type 13 branches.
        fuWenIcon = CommonItem.transform.FindChild("Sprite_Icon/Sprite_FuwenIcon").GetComponent<UISprite>();
        lblName = transform.FindChild("Label").GetComponent<UILabel>();
    }

    internal void UpdateData(SimpleJson.JsonObject jsonData)
    {
        // id, count and quality must all be present and numeric, or the lookup or the parse
        // throws.
        int itemid = int.Parse(jsonData["id"].ToString());
        int itemCount = int.Parse(jsonData["count"].ToString());
        byte itemColor = byte.Parse(jsonData["quality"].ToString());
        ItemVo itemData = GlobalData.ItemDataMng.GetItemData(itemid);
        // Items of type 13 are drawn by setMatrixStoneIcon using both icons; all other items set
        // the atlas and icon name directly.
        if (itemData.type == 13)
        {
            Civil.CommonItem.CivilCommonItem.setMatrixStoneIcon(itemData.itemModelId, spriteIcon, fuWenIcon);
        }
        else
        {
            SpriteProxy.SetSpriteProxy(spriteIcon, itemData.atlasType);
            spriteIcon.spriteName = itemData.icon.ToString();
        }
        spriteQuality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType(itemColor,itemData.type);
        // The label is the name, an X and the count with no spaces, so a count of 5 ends in X5.
        lblName.text = itemData.name + "X" + itemCount;
    }

    public void UpdateData(OutputDataBaseVO baseVo)
    {
        ItemVo itemData = GlobalData.ItemDataMng.GetItemData(baseVo.outputid);
        if(itemData.type == 13)
        {
            Civil.CommonItem.CivilCommonItem.setMatrixStoneIcon(itemData.itemModelId, spriteIcon, fuWenIcon);
        }
        else
        {
            SpriteProxy.SetSpriteProxy(spriteIcon, itemData.atlasType);
            spriteIcon.spriteName = itemData.icon.ToString();
        }
        spriteQuality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)baseVo.Quality, itemData.type);
        lblName.text = itemData.name + "X" + baseVo.Number;
    }
}
