/*
 * Drives a material info panel. Awake looks up the child widgets by path and hooks clicks on the
 * backdrop, which hides the panel, and on the compound button, which hides it and then runs a
 * callback. UpdateInfo shows the panel and fills it from the item data for a model id: icon,
 * quality frame, name coloured by quality, owned count in red, description and attribute text.
 * Items of type 13 instead get an icon background taken from their stone config, plus a rune
 * overlay. Each UpdateInfo call replaces the stored callback, so the button runs the latest one.
 */
using System;
using Civil.CommonItem;
using Civil.Data.Card;
using UnityEngine;

public class ItemToolTipsMaterialInfo : MonoBehaviour
{
    private GameObject sprite_bg;
    private UISprite sprite_icon;
    private UISprite sprite_quality;
    private UILabel label_name;
    private UILabel label_own;
    private UILabel label_info;
    private UILabel label_arr;
    private UIButton btn_compound;
    private UILabel label_compound;
    private UISprite Sprite_Icon_BG;
    private UISprite spriteFuwenIcon;

    private ItemVo itemVo = null;
    private int itemState = 0;

    private Action callAction;
    void Awake()
    {
        InitUi();
    }

    private void InitUi()
    {
        sprite_bg = transform.Find("Sprite_MaterialInfo_BG").gameObject;
        sprite_icon = transform.Find("Sprite_MaterialInfo_Icon").GetComponent<UISprite>();
        sprite_quality = transform.Find("Sprite_MaterialInfo_Frame0").GetComponent<UISprite>();
        label_name = transform.Find("Label_MaterialInfo_Name").GetComponent<UILabel>();
        label_own = transform.Find("Label_MaterialInfo_Own").GetComponent<UILabel>();
        label_info = transform.Find("Label_MaterialInfo_Info").GetComponent<UILabel>();
        label_arr = transform.Find("Label_MaterialInfo_Arr").GetComponent<UILabel>();
        btn_compound = transform.Find("Button_MaterialInfo_Compound").GetComponent<UIButton>();
        label_compound = btn_compound.transform.Find("Label").GetComponent<UILabel>();

        Sprite_Icon_BG = transform.FindChild("Sprite_Icon_BG").GetComponent<UISprite>();

        // The rune overlay is a child of the icon, so it is drawn in the icon's place.
        spriteFuwenIcon = transform.FindChild("Sprite_MaterialInfo_Icon/Sprite_Fuwen_Icon").GetComponent<UISprite>();

        UIEventListener.Get(sprite_bg).onClick += OnHide;
        UIEventListener.Get(btn_compound.gameObject).onClick += OnClickBtnCompound;
    }

    private void OnHide(GameObject go)
    {
        gameObject.SetActive(false);
    }

    private void OnClickBtnCompound(GameObject obj)
    {
        // The panel is hidden before the callback runs, so a callback that calls UpdateInfo again
        // shows the panel anew.
        OnHide(null);

        if (callAction != null)
            callAction();
    }

    public void UpdateInfo(int itemModelId, int itemState,Action callAction = null)
    {
        this.itemState = itemState;
        // A null callback clears the previous one, after which the compound button only hides the
        // panel.
        this.callAction = callAction;

        NGUITools.SetActive(gameObject, true);

        // The overlay is hidden first, so one left by an earlier type-13 item does not appear on
        // other items.
        spriteFuwenIcon.gameObject.SetActive(false);

        itemVo = GlobalData.ItemDataMng.GetItemData(itemModelId);
        SpriteProxy.SetSpriteProxy(sprite_icon, itemVo.atlasType);

        sprite_icon.spriteName = itemVo.icon.ToString();
        sprite_quality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)itemVo.quality, itemVo.type);

        if(Util.Instance.IsArmFrameLackByType(itemVo.type))
        {
            Sprite_Icon_BG.gameObject.SetActive(true);
        }
        else
        {
            Sprite_Icon_BG.gameObject.SetActive(false);
        }

        // A type 13 item switches the icon to the atlas of its basic item record and to a
        // background chosen from the stone level and rune type. BgSprite also outputs a colour
        // remark, and that remark, together with the part of the stone attributes before the first
        // '_', picks the overlay sprite.
        if(itemVo.type == 13)
        {
            var basicItemData = (ItemData)DATA.GetItemInFileById("item",itemModelId);

            //获取所用魔法石配置
            Law_stone_attrData stoneInfo = GlobalData.StoneDataMng.GetData(basicItemData.id);

            string colorRemark = string.Empty;

            SpriteProxy.SetSpriteProxy(sprite_icon, basicItemData.altasType);

            sprite_icon.spriteName = StoneMatrixBagItem.BgSprite(stoneInfo.level, stoneInfo.runeType, out colorRemark);

            string[] atts = stoneInfo.attributes.Split('_');
            string attsType = atts[0];

            SpriteProxy.SetSpriteProxy(spriteFuwenIcon, basicItemData.altasType);

            spriteFuwenIcon.spriteName = StoneMatrixBagItem.RemarkSprite(colorRemark, attsType);

            spriteFuwenIcon.gameObject.SetActive(true);
        }
        //名字
        label_name.text = Util.Instance.GetColorByQuality(itemVo.name, (byte)itemVo.quality);
        //拥有
        label_own.text = string.Format(LS.Str("file_cs_TipsMaterialInfo_0"), Util.Instance.GetStringColor(GlobalData.ItemDataMng.GetItemNumByModelId(itemVo.itemModelId).ToString(), ColorType.Red));
        //简介
        label_info.text = itemVo.info;
        //功能
        label_arr.text = GlobalData.ItemDataMng.GetItemEquitById(itemVo.itemModelId).GetStrDate(null);

        // The button label is reset to the same localized text on every update.
        UpdateBtnState();
    }

    public void UpdateBtnState()
    {
        label_compound.text = LS.Str("file_cs_TipsMaterialInfo_1");
    }

}
