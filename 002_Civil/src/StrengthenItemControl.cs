/*
 * Grid cell for one strengthening material. It wraps a common item widget, shows the icon, quality
 * frame, an optional level and a count, and lets the player add or remove units. Selections are
 * stored in GlobalData.Strategosvo.StrengthenItems, keyed by item model id, so they survive cell
 * reuse. Each add or remove broadcasts Strengthen_Exp_Change with plus or minus the item's
 * EquipExp so that a listener can total the experience. OnSetItemData must run before any click,
 * because both handlers read itemvo.
 */
using UnityEngine;
using Civil.CommonItem;
using Assets.Scripts.utils;

public class StrengthenItemControl : BaseCustomItem
{
    private GameObject spriteBg;
    private GameObject spriteMinus;
    private GameObject spriteNum;
    private UISprite spriteQuality;
    private UISprite spriteIcon;
    private UILabel lblLevel;
    private UILabel lblNum;
    private BoxCollider box;
    private ItemVo itemvo;
    private GameObject CommonItem;
    /// <summary>
    /// Units of this item currently selected, copied from StrengthenItems by UpdateLabelNum.
    /// </summary>
    private int costNum;

    protected override void Awake()
    {
        base.Awake();

        CommonItem = CivilCommonItem.AddCommonItem(gameObject.transform.gameObject, new Vector2(0, 0));

        spriteQuality = CommonItem.transform.FindChild("Sprite_Quality").GetComponent<UISprite>();
        spriteIcon = CommonItem.transform.FindChild("Sprite_Icon").GetComponent<UISprite>();
        spriteBg = gameObject.transform.FindChild("Sprite_Bg").gameObject;
        spriteMinus = gameObject.transform.FindChild("Sprite_Minus").gameObject;
        spriteNum = gameObject.transform.FindChild("Sprite_Num").gameObject;

        lblNum = gameObject.transform.FindChild("Sprite_Num/Label_Num").GetComponent<UILabel>();
        lblLevel = CommonItem.transform.FindChild("Label_Level").GetComponent<UILabel>();

        box = gameObject.transform.FindChild("Sprite_Bg").GetComponent<BoxCollider>();

        // Fixed depths keep the frame above the icon and the level text above both.
        spriteQuality.depth = 36;
        spriteIcon.depth = 35;
        lblLevel.depth = 53;
        lblLevel.gameObject.SetActive(true);

        UIEventListener.Get(spriteBg).onClick += OnClickItem;
        UIEventListener.Get(spriteMinus).onClick += OnClickMinus;
    }

    private void OnClickMinus(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        // This guard keeps the stored count from going below zero; UpdateLabelNum removes the
        // entry once it reaches zero.
        if (costNum > 0)
        {
            GlobalData.Strategosvo.StrengthenItems[itemvo.itemModelId]--;
            UpdateLabelNum();
            Messenger.Broadcast<int>(StrategosModuleEvent.Strengthen_Exp_Change.ToString(), -itemvo.EquipExp);
        }
    }

    private void OnClickItem(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        // Adding is blocked until equipment data has loaded; removing is not.
        if (!GameCommonValue.hasEquipData) return;
        // The player cannot select more units than they hold, e.g. with numb 3 the fourth click
        // does nothing.
        if (costNum < itemvo.numb) //限制个数
        {
            if (GlobalData.Strategosvo.StrengthenItems.ContainsKey(itemvo.itemModelId))
            {
                GlobalData.Strategosvo.StrengthenItems[itemvo.itemModelId]++;
            }
            else
            {
                GlobalData.Strategosvo.StrengthenItems[itemvo.itemModelId] = 1;
            }
            UpdateLabelNum();
            Messenger.Broadcast<int>(StrategosModuleEvent.Strengthen_Exp_Change.ToString(), itemvo.EquipExp);
        }
    }


    public override void OnSetItemData(int index, object obj)
    {
        base.OnSetItemData(index, obj);
        itemvo = obj as ItemVo;
        // The minus button stays hidden until UpdateLabelNum finds a positive count.
        spriteMinus.SetActive(false);
        var isActive = itemvo != null;

        spriteIcon.gameObject.SetActive(isActive);
        spriteNum.gameObject.SetActive(isActive);
        lblLevel.text = string.Empty;
        // Empty cells show the quality-1 frame with no icon and ignore clicks.
        if (!isActive)
        {
            spriteQuality.spriteName =GameColorUtils.GetV5FightIconSpriteNameByQuality(1);
            box.enabled = false;
            return;
        }
        // Reset before reading the shared store, because UpdateLabelNum leaves costNum unchanged
        // when there is no entry.
        costNum = 0;
        // Type 10 items can be used for any strengthening; other items only when their EquipType
        // matches the current one. Items that cannot be used are tinted black and have their
        // collider turned off.
        var result = itemvo.type == 10 || GlobalData.Strategosvo.CurrentStrengthenType == itemvo.EquipType;
        box.enabled = result;
        SpriteProxy.SetSpriteProxy(spriteIcon,itemvo.atlasType);
        spriteIcon.spriteName = itemvo.icon.ToString();
        spriteQuality.spriteName = GameColorUtils.GetV5FightIconSpriteNameByQuality((byte)itemvo.quality);
        spriteIcon.color = result == true ? Color.white : Color.black;
        spriteQuality.color =result == true ? Color.white : Color.black;
        // Matching type-7 items whose item_equip level is above 0 show "+level", e.g. "+2".
        if (itemvo.type == 7 && GlobalData.Strategosvo.CurrentStrengthenType == itemvo.EquipType)
        {
            var data = (Item_equipData)DATA.GetItemInFileById("item_equip", itemvo.itemModelId);
            if (data.level > 0)
                lblLevel.text = string.Format("[f5f04a]+{0}[-]", data.level);
        }

        UpdateLabelNum();
    }

    private void UpdateLabelNum()
    {
        if (GlobalData.Strategosvo.StrengthenItems.ContainsKey(itemvo.itemModelId))
        {
            costNum = GlobalData.Strategosvo.StrengthenItems[itemvo.itemModelId];
            if (costNum == 0)
                GlobalData.Strategosvo.StrengthenItems.Remove(itemvo.itemModelId);
        }
        spriteMinus.SetActive((costNum > 0));
        // Shows only the held amount when nothing is selected, and otherwise selected over held,
        // e.g. "2/5".
        lblNum.text = costNum == 0 ? itemvo.numb.ToString() : costNum + "/" + itemvo.numb;
    }
}
