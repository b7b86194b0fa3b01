/*
 * Drives one VIP shop entry: a common item display with name, price and a bought mask. Awake
 * builds the item under this object, caches its sprites and labels, fixes their depths and sends
 * clicks on both objects to OnClickItem. UpdateItemData stores the VipShopItem, looks up its
 * VipShop row, then fills the price through UpdateConsume and the item through SetOutPut.
 * consumeId and itemModelid are recorded there and sent when a state-0 entry is clicked.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Assets.Scripts.utils;

public class VipShopItemControl : MonoBehaviour
{
    private Transform myTransform = null;
    private UILabel itemName;
    private UILabel labelCost;
    private UILabel itemNum;
    private UISprite itemIcon = null;
    private UISprite itemQuality = null;
    private UISprite spriteMask = null;
    private UISprite spriteitemBg = null;
    private UISprite consumeIcon = null;
    private UISprite spriteFuwenIcon;
    private UISprite spriteFuwenIconBg;

    /// <summary>
    /// Stays null until UpdateItemData gets a non-null item, so clicks before then are ignored.
    /// </summary>
    private VipShopItem vipItem = null;
    private GameObject CommonItem = null;
    /// <summary>
    /// Assigned only in the ITEM branch of SetOutPut; for other output types it keeps its previous
    /// value, 0 on a fresh entry.
    /// </summary>
    private int itemModelid = 0;
    private int consumeId = 0;

    private void Awake()
    {
        myTransform = transform;
        CommonItem = Civil.CommonItem.CivilCommonItem.AddCommonItem(transform.gameObject, new Vector2(0, 30));
        itemName = myTransform.Find("Label_ItemName").GetComponent<UILabel>();
        labelCost = myTransform.Find("Label_Cost").GetComponent<UILabel>();

        itemQuality = CommonItem.transform.Find("Sprite_Quality").GetComponent<UISprite>();
        itemIcon = CommonItem.transform.Find("Sprite_Icon").GetComponent<UISprite>();
        itemNum = CommonItem.transform.Find("Label_Num").GetComponent<UILabel>();
        spriteMask = myTransform.Find("Sprite_Buyed").GetComponent<UISprite>();
        spriteitemBg = CommonItem.transform.Find("Sprite_IconBg").GetComponent<UISprite>();
        consumeIcon = myTransform.Find("Sprite_Icon").GetComponent<UISprite>();
        spriteFuwenIcon = CommonItem.transform.Find("Sprite_Icon/Sprite_FuwenIcon").GetComponent<UISprite>();
        spriteFuwenIconBg = CommonItem.transform.Find("Sprite_Icon/Sprite_FuwenIcon/Sprite_FuwenIconBg").GetComponent<UISprite>();
        // Stacking from bottom to top: icon background and rune background at 25, icon 26, frame
        // 28, count 30, rune overlay 31.
        itemQuality.depth = 28;
        itemNum.depth = 30;
        itemIcon.depth = 26;
        spriteitemBg.depth = 25;
        spriteFuwenIcon.depth = 31;
        spriteFuwenIconBg.depth = 25;

        itemNum.gameObject.SetActive(true);
        spriteMask.gameObject.SetActive(false);


        UIEventListener.Get(CommonItem.gameObject).onClick += OnClickItem;
        // Both the common item and the entry root call the same handler, so a click on either
        // opens the purchase.
        UIEventListener.Get(gameObject).onClick += OnClickItem;

    }

    /// <summary>
    /// State 1 means bought, as shown by spriteMask. Only state 0 broadcasts the purchase event;
    /// any other state also does nothing.
    /// </summary>
    private void OnClickItem(GameObject go)
    {
        if (vipItem == null || vipItem.state == 1)
        {
            return;
        }
        if (vipItem.state == 0)
        {
            Messenger.Broadcast(VipShopEvent.VIP_SHOP_BUY_SHOW_EVENT.ToString(), vipItem.index, itemModelid, consumeId);
        }
    }

    public void UpdateItemData(VipShopItem obj)
    {
        if (obj == null)
        {
            return;
        }

        vipItem = obj;

        // The mask is updated before the lookup, so if ItemId is missing from VipShopDic, the mask
        // still changes while price and item keep their old values.
        spriteMask.gameObject.SetActive(vipItem.state == 1);

        Dictionary<int, VipShop> _vipShopDic = GlobalData.VipShopManager.VipShopDic;
        if (!_vipShopDic.ContainsKey(vipItem.ItemId))
        {
            return;
        }

        VipShop _VipShop = _vipShopDic[vipItem.ItemId];

        consumeId = _VipShop.consume_id;
        UpdateConsume(consumeId);
        SetOutPut(_VipShop.output_id);
    }

    /// <summary>
    /// When both gold and diamond are positive, diamond wins because it is checked last. When
    /// neither is positive, the icon and price stay as they were.
    /// </summary>
    void UpdateConsume(int id)
    {
        ConsumeStruct consume = GlobalData.ConsumeDataMng.GetConsumeById(id);
        if (consume == null)
        {
            return;
        }

        if (consume.consume_gold > 0)
        {
            consumeIcon.spriteName = "icon-gold coin";
            labelCost.text = consume.consume_gold.ToString();
        }
        if (consume.consume_diamond > 0)
        {
            consumeIcon.spriteName = "icon-diamond";
            labelCost.text = consume.consume_diamond.ToString();
        }
        consumeIcon.MakePixelPerfect();
    }

    public void SetOutPut(int outPutId)
    {
        OutputDataVO outputVo = GlobalData.OutputDataMng.GetNewOutPut(outPutId.ToString());
        if (outputVo == null)
        {
            return;
        }

        // Only the first entry of NewOwnLists is shown.
        OutputDataBaseVO outputBaseVo = outputVo.NewOwnLists[0];
        if (outputBaseVo == null)
        {
            return;
        }

        ItemVo itemVo = GlobalData.ItemDataMng.GetItemData(outputBaseVo.outputid);
        if (itemVo == null)
        {
            return;
        }

        itemName.text = itemVo.name;

        switch (outputBaseVo.ItemType)
        {
            case OutputType.ITEM:
                itemModelid = itemVo.itemModelId;

                SpriteProxy.SetSpriteProxy(itemIcon, itemVo.atlasType);
                itemIcon.spriteName = itemVo.icon.ToString();
                itemQuality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)itemVo.quality, itemVo.type);
                spriteFuwenIcon.gameObject.SetActive(false);
                // Type-13 items swap the icon for a background chosen from the stone's level and
                // rune type. The overlay comes from that background's colour and the part of
                // attributes before the first '_'.
                if (itemVo.type == 13)  //阵符
                {

                    ItemData itemData = (ItemData)DATA.GetItemInFileById("item", outputBaseVo.Id);
                    Law_stone_attrData b = GlobalData.StoneDataMng.GetData(itemData.id);
                    string basicColor = string.Empty;

                    SpriteProxy.SetSpriteProxy(itemIcon, itemData.altasType);
                    itemIcon.spriteName = StoneMatrixBagItem.BgSprite(b.level, b.runeType, out basicColor);
                    string[] str = b.attributes.Split('_');
                    string attriName = str[0];

                    SpriteProxy.SetSpriteProxy(spriteFuwenIcon, itemData.altasType);
                    spriteFuwenIcon.spriteName = StoneMatrixBagItem.RemarkSprite(basicColor, attriName);
                    spriteFuwenIcon.gameObject.SetActive(true);
                }
                break;
            case OutputType.FORGING_MATERIAL:
            // Here the icon name is the output Id and no atlas is set, so the icon reads from
            // whichever atlas the sprite already uses.
            default:
                spriteitemBg.gameObject.SetActive(true);
                itemQuality.spriteName = GameColorUtils.GetIconSpriteNameByQuality((byte)outputBaseVo.Quality);
                spriteFuwenIcon.gameObject.SetActive(false);
                itemIcon.spriteName = outputBaseVo.Id.ToString();
                break;
        }
        // Number is a string. "1" is hidden and any other value is shown as-is, e.g. "5" shows as
        // "5" with no "x" prefix.
        itemNum.text = outputBaseVo.Number.Equals("1") ? string.Empty : outputBaseVo.Number;
    }
}
