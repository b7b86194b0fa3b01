/*
 * Draws one cell of a bag list and passes clicks on it to its owning BagPanel. OnCreate looks up
 * the child sprites and labels once, blanks the rune overlays and registers the click handler.
 * OnSetItemData is then called each time data is bound. Null data draws an empty slot; an ItemVo
 * fills in the icon, count, quality frame and, for accessories, the enhancement level. Frameless
 * types, rune stones and all other types each get their own mix of visible overlay sprites.
 */
using UnityEngine;using System;using System.Collections.Generic;

public class BagItem : BaseCustomItem
{
    private UILabel itemLevel;

    /// <summary>
    /// 物品数量
    /// </summary>
    private UILabel itemNumLabel;

    /// <summary>
    /// 物品背景
    /// </summary>
    private UISprite itemBg;

    /// <summary>
    /// 物品Icon
    /// </summary>
    private UISprite itemIconSpr;

    /// <summary>
    /// 默认背景框
    /// </summary>
    private UISprite background;

    /// <summary>
    /// 格式图片
    /// </summary>
    private UISprite spriteFrame;

    /// <summary>
    /// 符文图标
    /// </summary>
    private UISprite spriteFuwenIcon;

    /// <summary>
    /// 符文背景图
    /// </summary>
    private UISprite spriteIconBg2;

    /// <summary>
    /// Set by the owner; while it is null, clicks on the cell do nothing.
    /// </summary>
    public BagPanel ParControl;

    public override void OnCreate()
    {
        base.OnCreate();

        // Every child path must exist in the prefab, because Find returns null for a missing child
        // and the GetComponent call on it then throws.
        itemIconSpr = transform.Find("Sprite_Icon").GetComponent<UISprite>();
        itemBg = transform.FindChild("Sprite_IconBg").GetComponent<UISprite>();
        itemNumLabel = transform.Find("Label_Num").GetComponent<UILabel>();
        background = transform.Find("Background").GetComponent<UISprite>();
        spriteFrame = transform.Find("Sprite_frame").GetComponent<UISprite>();
        spriteFuwenIcon = transform.Find("Sprite_Icon/Sprite_FuwenIcon").GetComponent<UISprite>();
        spriteIconBg2 = transform.Find("Sprite_IconBg2").GetComponent<UISprite>();
        itemLevel = transform.Find("Label_Level").GetComponent<UILabel>();

        // The level label and rune overlays are blanked so a new cell shows nothing extra before
        // its first data arrives.
        itemLevel.text = string.Empty;
        spriteFuwenIcon.gameObject.SetActive(false);
        spriteIconBg2.gameObject.SetActive(false);

        UIEventListener.Get(this.gameObject).onClick += this.OnClickItem;
    }

    private void OnClickItem(GameObject go)
    {
        if (this.ParControl == null)
        {
            return;
        }
        this.ParControl.OnItemBtnClick(this);
    }

    public override void OnStopedList()
    {
        base.OnStopedList();
    }

    /// <summary>
    /// 重新设置物品数据
    /// </summary>
    /// <param name="index"></param>
    /// <param name="obj"></param>
    public override void OnSetItemData(int index, object obj)
    {
        base.OnSetItemData(index, obj);
        // Cleared on every call so a value from the previously bound item cannot remain; only
        // accessories with a positive equipLevel set it again below.
        itemLevel.text = "";
        // Null data means an empty slot: the icon and count are hidden, a plain frame is used and
        // the default background is shown.
        if (obj == null)
        {
            itemIconSpr.gameObject.SetActive(false);
            itemNumLabel.text = string.Empty;
            itemBg.spriteName = "Frame-box-bai";

            background.gameObject.SetActive(true);
            spriteFrame.gameObject.SetActive(false);
            spriteIconBg2.gameObject.SetActive(false);
            return;
        }
        var v = obj as ItemVo;
        // Data that is not an ItemVo is ignored, and the cell keeps its previous visuals apart
        // from the cleared level label.
        if (v == null) return;

        itemIconSpr.gameObject.SetActive(true);
        spriteFrame.gameObject.SetActive(true);
        itemIconSpr.spriteName = v.icon.ToString();

        itemBg.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)v.quality,v.type);

        if (Util.Instance.IsArmFrameLackByType(v.type))
        {
            spriteFrame.gameObject.SetActive(true);
            background.gameObject.SetActive(false);
            spriteFuwenIcon.gameObject.SetActive(false);
            spriteIconBg2.gameObject.SetActive(false);
        }
        else if (v.type == (int)WindowItemKind.STONE)//如果是符文
        {
            Law_stone_attrData attData = GlobalData.StoneDataMng.GetData(v.itemModelId);
            string itemshuxing = string.Empty;
            // The rune icon replaces the generic icon set above; BgSprite also outputs an
            // attribute key that, together with the first attribute part, picks the small rune
            // mark sprite.
            itemIconSpr.spriteName = StoneMatrixBagItem.BgSprite(attData.level, attData.runeType, out itemshuxing);
            // attributes must contain at least three '_'-separated parts, otherwise the index
            // lookups below throw.
            string[] itemsx = attData.attributes.Split('_');
            string zhuangshi = itemsx[0];
            string shuxing = itemsx[1];
            string dengji = itemsx[2];
            spriteFuwenIcon.spriteName = StoneMatrixBagItem.RemarkSprite(itemshuxing, zhuangshi);

            background.gameObject.SetActive(false);
            spriteFuwenIcon.gameObject.SetActive(true);
            spriteFrame.gameObject.SetActive(false);
            spriteIconBg2.gameObject.SetActive(true);
        }
        else
        {
            background.gameObject.SetActive(true);
            spriteFrame.gameObject.SetActive(false);
            spriteFuwenIcon.gameObject.SetActive(false);
            spriteIconBg2.gameObject.SetActive(false);
        }

        // This runs after every branch, so it sees the final icon sprite name, including the rune
        // icon chosen above.
        SpriteProxy.SetSpriteProxy(itemIconSpr, v.atlasType);
        itemNumLabel.text = string.Format("{0}", v.numb);
        if (v.type == (int)WindowItemKind.ACCESSORIES)
        {
            if (v.equipLevel > 0)
            {
                // NGUI colour markup: for equipLevel 3 the label shows "+3" in colour f5f04a, and
                // levels of 0 or less leave it empty.
                itemLevel.text = "[f5f04a]+" + v.equipLevel + "[-]";
            }
        }
        
    }
}
