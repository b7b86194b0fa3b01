/*
 * Shows a floating detail tooltip for an award, driven by three Messenger events: one opens it for
 * the player's own award, one opens it for an enemy entry, and one closes it. Initialize caches
 * the labels and sprites, adds the shared common item widget and one card prefab, then subscribes
 * the three handlers; Dispose removes the same three. An open call shows either the card view or
 * the item view. For items and skills it fills the view through ShowItem or ShowSkill, then places
 * it with GetPos. The shared offset field is written by the open handlers before GetPos reads it,
 * so that order matters.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using Civil;
using Civil.CommonItem;
using Civil.Const;
using UnityEngine;
using Civil.Data.Card;
using Civil.Data.Skill;


/// <summary>
/// 打开详细物品的模块
/// </summary>
public class ItemToolTipsPanel : WindowLayerBase
{
    /// <summary>
    /// Pool of attribute row labels cloned from lblArrTip. UpdateItemArr grows or shrinks it to the
    /// current item's attribute count and reuses the rows between openings.
    /// </summary>
    private List<UILabel> listArr = new List<UILabel>();
    /// <summary>
    /// Ratio of the real screen size to a 1280 by 720 reference, set once in Initialize. GetPos
    /// divides by it to map screen pixels into that reference space.
    /// </summary>
    private float widthScale;
    private float heightScale;
    /// <summary>
    /// Margins kept between the tooltip centre and the screen edges when GetPos clamps: 416
    /// horizontally and 330 vertically.
    /// </summary>
    private float itemX;
    private float itemY;
    private Transform tipsTrans;
    private Transform item;
    private Transform card;
    private Transform transItem;
    private UISprite skillIcon;
    /// <summary>
    /// GetPos adds this before the quadrant shift. Its z value reaches the final local position
    /// unchanged, because the clamp only touches x and y.
    /// </summary>
    private Vector3 itemOffest = new Vector3(0, 120, -2000f);
    /// <summary>
    /// Same role as itemOffest, used when the award is a general skill.
    /// </summary>
    private Vector3 skillOffset = new Vector3(0, 100, -1000f);
    private UISprite itemConsumeType;
    /// <summary>
    /// 物品icon
    /// </summary>
    private UISprite itemIcon;
    /// <summary>
    /// 符纹icon
    /// </summary>
    private UISprite spriteFuwen;
    /// <summary>
    /// 物品外框颜色
    /// </summary>
    private UISprite spriteQuality;
    /// <summary>
    /// 无描述框
    /// </summary>
    private UISprite spriteFrame0;
    private UILabel lblPowerTip;
    private UILabel lblPower;
    private UILabel lblArrTip;
    private UILabel lblItemName;
    private UILabel lblItemOwn;
    private UILabel lblItemInfo;
    private UILabel lblItemLevel;
    private UILabel lblItemPrice;
    private UILabel lblPrice;
    private UIGrid gridArr;
    private GameObject CommonItem;

    private UISprite spriteBg0;
    private UISprite spriteBg1;
    private Transform transSkill;
    private UILabel lblSkillName;
    private UILabel lblSkillInfo;
    private UILabel lblSkillType;
    private UILabel lblSkillCondition;
    private UILabel lblSkillActive;
    private UILabel lblSkillTip0;
    private CardPrefabInfoManager cardManager;

    /// <summary>
    /// Both open handlers reset this to zero, and the item and skill branches replace it, before
    /// GetPos reads it.
    /// </summary>
    private Vector3 offset;  //tip显示的偏移位置

    public override void Initialize()
    {
        // Every later method depends on these cached references, so Initialize must run before any
        // open event arrives.
        tipsTrans = base.transform;
        item = (Find("ItemGo") as GameObject).transform;
        card = (Find("CardGo") as GameObject).transform;
        transItem = (Find("Item") as GameObject).transform;
        // The common item widget is created under the Item node at (-180, 104). Its icon, rune
        // overlay and quality frame sprites are then looked up inside it by child path.
        CommonItem = CivilCommonItem.AddCommonItem(transItem.gameObject, new Vector2(-180, 104));
        {
            itemIcon = CommonItem.transform.Find("Sprite_Icon").GetComponent<UISprite>();
            spriteFuwen = CommonItem.transform.Find("Sprite_Icon/Sprite_FuwenIcon").GetComponent<UISprite>();
            spriteQuality = CommonItem.transform.Find("Sprite_Quality").GetComponent<UISprite>();
        }

        lblItemName = Find("Label_Name_Item") as UILabel;
        lblItemOwn = Find("Label_Own_Item") as UILabel;
        lblItemInfo = Find("Label_Info_Item") as UILabel;
        lblItemLevel = Find("Label_Level_Item") as UILabel;
        lblItemPrice = Find("Label_Price_Item") as UILabel;
        lblPrice = Find("lblPrice") as UILabel;
        itemConsumeType = Find("Sprite_Item") as UISprite;
        spriteFrame0 = Find("Sprite_Frame0") as UISprite;
        lblPowerTip = Find("Label_Power") as UILabel;
        lblPower = Find("Label_PowerVal") as UILabel;
        gridArr = Find("AtkGrid") as UIGrid;
        lblArrTip = Find("Label_Arr") as UILabel;

        skillIcon = Find("skillIcon") as UISprite;
        transSkill = (Find("Skill") as GameObject).transform;
        spriteBg0 = Find("Sprite_BG0") as UISprite;
        spriteBg1 = Find("Sprite_BG1") as UISprite;
        lblSkillName = Find("Label_Name") as UILabel;
        lblSkillInfo = Find("Label_Info") as UILabel;
        lblSkillType = Find("Label_Type") as UILabel;
        lblSkillCondition = Find("Label_Condition") as UILabel;
        lblSkillActive = Find("Label_Active") as UILabel;
        lblSkillTip0 = Find("Label_Tips0") as UILabel;

        (Find("Label_Tips2") as UILabel).text = LS.Str("troop_skill_type");
        // The card prefab is instantiated under the CardGo node once here, and OpenAwardTips
        // reuses this single instance for every card tooltip.
        cardManager = ResourceLoader.Instantiate(Util.Instance.cardPrefabPath, card.gameObject).GetComponent<CardPrefabInfoManager>();

        // Example: on a 1920 by 1080 screen both scales are 1.5; on a 1280 by 720 screen both are
        // 1.
        widthScale = Screen.width / (float)1280;
        heightScale = Screen.height / (float)720;
        itemX = 416;
        itemY = 330;
        // The panel starts hidden, and each open handler activates it again.
        NGUITools.SetActive(this.gameObject,false);

        // The currency icon stays hidden until ShowItem meets a SellType of "0" or "1".
        itemConsumeType.gameObject.SetActive(false);

        //添加悬浮框事件
        Messenger.AddListener<AwardVo>(AwardEvent.OPEN_AWARD_PASSIONATE_HELP.ToString(), OpenAwardTips);
        // Event keys are the enum names as strings; the two open events carry an AwardVo and the
        // close event carries nothing.
        Messenger.AddListener<AwardVo>(AwardEvent.OPEN_AWARD_PASSIONATE_HELP_ENEMY.ToString(), OpenEnemyTips);
        Messenger.AddListener(AwardEvent.CLOSE_AWARD_PASSIONATE_HELP.ToString(), CloseAwardTips);
    }

    public override void Dispose()
    {
        //移除悬浮框事件
        Messenger.RemoveListener<AwardVo>(AwardEvent.OPEN_AWARD_PASSIONATE_HELP.ToString(), OpenAwardTips);
        // These must name the same delegates as the AddListener calls in Initialize, so a handler
        // change has to be made in both places.
        Messenger.RemoveListener<AwardVo>(AwardEvent.OPEN_AWARD_PASSIONATE_HELP_ENEMY.ToString(), OpenEnemyTips);
        Messenger.RemoveListener(AwardEvent.CLOSE_AWARD_PASSIONATE_HELP.ToString(), CloseAwardTips);
    }

    /// <summary>
    /// Plays the tips sound, shows the panel, then builds a card view for card awards and the item
    /// view for everything else.
    /// </summary>
    private void OpenAwardTips(AwardVo vo)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        NGUITools.SetActive(tipsTrans.gameObject, true);
        lblItemOwn.gameObject.SetActive(true);

        if (vo.AwardType == OutputType.CARD)
        {
            //显示卡牌
            CardVO _card = new CardVO();
            // The award Id is parsed as an integer, and int.Parse throws on non-numeric text.
            // Model id and star come from the looked-up fixed data; only the quality comes from
            // the award.
            _card.FixedData = SkillDataManager.GetCardSkill(int.Parse(vo.Id));
            _card.CardModelId = _card.FixedData.CardId;
            _card.CardQuality = vo.Quality;
            _card.CardStar = (short) _card.FixedData.Star;
            cardManager.UpdateInfo(_card, 1, 2);

            // Only one of the card and item views is active after an open call.
            NGUITools.SetActive(card.gameObject, true);
            NGUITools.SetActive(item.gameObject, false);
        }
        else
        {
            NGUITools.SetActive(card.gameObject, false);
            NGUITools.SetActive(item.gameObject, true);

            // The reset gives coin and jewel awards no offset, while the item and skill cases set
            // their own before GetPos runs.
            offset = Vector3.zero;
            switch (vo.AwardType)
            {
                case OutputType.CARD:
                    break;
                case OutputType.COIN:
                    lblItemOwn.text = string.Empty;
                    // The coin and jewel cases only swap the icon atlas and clear the owned text.
                    // The sprite name and the other labels keep whatever the previous opening set.
                    SpriteProxy.SetSpriteProxy(itemIcon, AtlasType.ATLAS_FIRSTSCREEN_ICON);
                    break;
                case OutputType.Jewel:
                    lblItemOwn.text = string.Empty;
                    SpriteProxy.SetSpriteProxy(itemIcon, AtlasType.ATLAS_TOP_ITEM);
                    break;
                case OutputType.ITEM:
                    offset = itemOffest;
                    ShowItem(vo);
                    break;
                case OutputType.GENERAL_SKILL:
                    offset = skillOffset;
                    ShowSkill(vo);
                    break;
            }
            // Placement comes after the switch so that the offset chosen there is included.
            item.localPosition = GetPos(vo.ScreenPos);
        }
    }

    /// <summary>
    /// Fills the item view for an enemy entry straight from the award fields, with no item data
    /// lookups. It hides the price, currency icon, owned count and rune overlay.
    /// </summary>
    private void OpenEnemyTips(AwardVo vo)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        offset = Vector3.zero;
        NGUITools.SetActive(tipsTrans.gameObject, true);

        NGUITools.SetActive(card.gameObject, false);
        NGUITools.SetActive(item.gameObject, true);

        item.localPosition = GetPos(vo.ScreenPos);

        lblItemName.text = vo.Name;
        itemConsumeType.gameObject.SetActive(false);
        // The info text is wrapped in an NGUI colour tag pair; [-] ends the colour.
        lblItemInfo.text = "[d7d758]" + vo.Info + "[-]";
        NGUITools.SetActive(lblItemInfo.gameObject, !string.IsNullOrEmpty(lblItemInfo.text));
        lblItemPrice.gameObject.SetActive(false);
        lblPrice.gameObject.SetActive(false);
        spriteFrame0.gameObject.SetActive(true);
        lblItemOwn.gameObject.SetActive(false);
        // A non-empty level gets a localized suffix, while an empty or null level is copied as it
        // is. The label is then hidden when its text is empty.
        if (string.IsNullOrEmpty(vo.Level))
        {
            lblItemLevel.text = vo.Level;
        }
        else
        {
            lblItemLevel.text = vo.Level + LS.Str("tongyidengjixianshi_1");
        }
        NGUITools.SetActive(lblItemLevel.gameObject, !string.IsNullOrEmpty(lblItemLevel.text));
        // The icon uses the small head atlas with the award id directly as the sprite name, and
        // the frame comes from the V6 quality lookup.
        SpriteProxy.SetSpriteProxy(itemIcon, AtlasType.HEAD_SMALL);
        itemIcon.spriteName = vo.Id;
        spriteFuwen.gameObject.SetActive(false);
        spriteQuality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6(vo.Quality);

        NGUITools.SetActive(transItem.gameObject, true);
        NGUITools.SetActive(transSkill.gameObject, false);
    }

    /// <summary>
    /// Hides both views and the panel root; the next open call re-activates the ones it needs.
    /// </summary>
    private void CloseAwardTips()
    {
        NGUITools.SetActive(item.gameObject, false);
        NGUITools.SetActive(card.gameObject, false);
        NGUITools.SetActive(tipsTrans.gameObject, false);
    }

    /// <summary>
    /// Maps a screen pixel position into a centred 1280 by 720 space and adds offset. It then
    /// shifts the tooltip 360 units horizontally and up or down depending on the quadrant, and
    /// finally clamps it inside the screen margins.
    /// </summary>
    private Vector3 GetPos(Vector3 screenPos)
    {
        // Dividing by the scale and subtracting half the scaled screen equals subtracting 640 from
        // x and 360 from y, so the screen centre maps to the origin.
        Vector3 pos =
                new Vector3(screenPos.x/widthScale - Screen.width/widthScale/2,
                    screenPos.y/heightScale - Screen.height/heightScale/2, 0) + offset;

        // Example on 1920 by 1080 with zero offset: screenPos (1440, 810) becomes (320, 180). This
        // branch moves it to (-40, -180), and the clamp limits of ±544 and ±210 leave it
        // unchanged.
        if (pos.x > 0 && pos.y >= 0)
        {
            // On the positive x axis, where y is exactly 0, the tooltip moves up by 360 instead of
            // down.
            if (pos.x > 0 && pos.y == 0)
            {
                pos.x = pos.x - 360;
                pos.y = pos.y + 360;
            }
            else
            {
                pos.x = pos.x - 360;
                pos.y = pos.y - 360;
            }
        }
        else if (pos.x <= 0 && pos.y > 0)
        {
            // On the positive y axis, where x is exactly 0, it moves left like the right-hand
            // quadrant instead of right.
            if (pos.x == 0 && pos.y > 0)
            {
                pos.x = pos.x - 360;
                pos.y = pos.y - 360;
            }
            else
            {
                pos.x = pos.x + 360;
                pos.y = pos.y - 360;
            }
        }
        else if (pos.x < 0 && pos.y <= 0)
        {
            // In the lower half the tooltip moves 360 toward the centre horizontally but only 120
            // up.
            pos.x = pos.x + 360;
            pos.y = pos.y + 120;
        }
        else if (pos.x >= 0 && pos.y < 0)
        {
            pos.x = pos.x - 360;
            pos.y = pos.y + 120;
        }
        else
        {
            // Only the exact origin reaches this branch.
            pos.x = pos.x - 360;
            pos.y = pos.y + 120;
        }

        // The clamp bounds use the real screen half-size minus itemX or itemY, not the 1280 by 720
        // reference values.
        pos.x = Mathf.Clamp(pos.x, -(Screen.width/2 - itemX),
            Screen.width/2 - itemX);
        pos.y = Mathf.Clamp(pos.y, -(Screen.height/2 - itemY),
            Screen.height/2 - itemY);

        return pos;
    }

    /// <summary>
    /// Fills the item view for the player's award: name coloured by quality, info, level, price and
    /// currency icon, owned count, icon and frame, attribute rows and, for type 13 items, the rune
    /// overlay.
    /// </summary>
    private void ShowItem(AwardVo vo)
    {
        lblItemName.text = Util.Instance.GetColorByQuality(vo.Name, vo.Quality);
        int id = int.Parse(vo.Id);
        // Ids strictly between 210000 and 240012 get the item's equip text, flattened to one line
        // and coloured green, placed above the award info.
        if (id > 210000 && id < 240012)
        {
            //符文信息
            string date = GlobalData.ItemDataMng.GetItemEquitById(int.Parse(vo.Id)).GetStrDate();
            string _str = date.Replace("\n", " ");
            _str = Util.Instance.GetStringColor(_str, ColorType.Green);
            lblItemInfo.text = _str + "\n" + vo.Info;
        }
        else
        {
            lblItemInfo.text = vo.Info;
        }

        // An empty level stays empty; otherwise the localized prefix is put in front of it.
        if (string.IsNullOrEmpty(vo.Level))
        {
            lblItemLevel.text = vo.Level;
        }
        else
        {
            lblItemLevel.text = LS.Str("tongyidengjixianshi") + vo.Level;
        }
        // The frame and both price labels are switched on here, and the SellType checks below may
        // switch them off again.
        spriteFrame0.gameObject.SetActive(true);
        lblItemPrice.gameObject.SetActive(true);
        lblPrice.gameObject.SetActive(true);

        // With an empty price, the caption label keeps its previous text and only the value label
        // is set to the empty price.
        if (!string.IsNullOrEmpty(vo.Price))
        {
            lblItemPrice.text = LS.Str("file_cs_TipsModule_0");
            lblPrice.text = vo.Price;
        }
        else
        {
            lblPrice.text = vo.Price;
        }

        // An empty SellType hides the price and currency icon, and "0" or "1" picks the coin or
        // diamond sprite. Any other value leaves the price visible and the currency icon in its
        // previous state.
        if (string.IsNullOrEmpty(vo.SellType))
        {
            spriteFrame0.gameObject.SetActive(true);
            lblItemPrice.gameObject.SetActive(false);
            lblPrice.gameObject.SetActive(false);
            itemConsumeType.gameObject.SetActive(false);
        }
        else if (vo.SellType.Equals("0"))
        {
            itemConsumeType.spriteName = "icon-gold coin";
            itemConsumeType.gameObject.SetActive(true);
        }
        else if (vo.SellType.Equals("1"))
        {
            itemConsumeType.spriteName = "icon-diamond";
            itemConsumeType.gameObject.SetActive(true);
        }

        // The sprite name defaults to the award id. The ITEM case replaces it with the icon from
        // item data, and the rune block at the end can overwrite the icon again.
        string spriteName = vo.Id;
        switch (vo.AwardType)
        {
            case OutputType.CARD:
                break;

            case OutputType.COIN:
                lblItemOwn.text = string.Empty;
                SpriteProxy.SetSpriteProxy(itemIcon, AtlasType.ATLAS_FIRSTSCREEN_ICON);
                break;
            case OutputType.Jewel:
                lblItemOwn.text = string.Empty;
                SpriteProxy.SetSpriteProxy(itemIcon, AtlasType.ATLAS_TOP_ITEM);
                break;
            case OutputType.ITEM:
                // For this one id the owned line shows the player's Experience instead of the
                // award count.
                if (vo.Id == "900106")
                {
                    lblItemOwn.text = LS.Str("file_cs_TipsModule_3") + GlobalData.PlayerVo.Experience + ")[-]";
                }
                else
                {
                    lblItemOwn.text = LS.Str("file_cs_TipsModule_1") + vo.Count + LS.Str("file_cs_TipsModule_2");
                }
                ItemVo itemVoF = GlobalData.ItemDataMng.GetItemData(int.Parse(vo.Id));
                SpriteProxy.SetSpriteProxy(itemIcon, itemVoF.atlasType);
                // The rune overlay is hidden here and turned on again at the end only for type 13
                // items.
                spriteFuwen.gameObject.SetActive(false);
                spriteName = itemVoF.icon.ToString();
                break;
        }

        // An empty Count replaces whatever owned text the switch wrote with that empty value.
        if (string.IsNullOrEmpty(vo.Count))
        {
            lblItemOwn.text = vo.Count;
        }
        // This record's type, together with quality, chooses the frame sprite below.
        ItemVo itemVo = GlobalData.ItemDataMng.GetItemData(int.Parse(vo.Id));

        itemIcon.spriteName = spriteName;

        // 装备需要显示部位
        spriteQuality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType(vo.Quality,itemVo.type);

        NGUITools.SetActive(transItem.gameObject,true);
        NGUITools.SetActive(transSkill.gameObject,false);
        // Attribute rows and power are refreshed only when GetItemById returns an item; otherwise
        // the rows from the previous opening stay.
        ItemVo itemVo2 = GlobalData.ItemDataMng.GetItemById(Convert.ToInt32((vo.Id)));
        if (itemVo2 != null)
        {
            UpdateItemArr(itemVo2.itemId);
        }

        // The record read from the "item" file by the same id decides whether the rune overlay is
        // built.
        ItemData data = (ItemData)DATA.GetItemInFileById("item", id);

        // 如果是符文，则将精细化的符纹显示出来
        if (data.type == 13)
        {
            // For type 13 the icon is rebuilt from this record's quality and atlas together with
            // the stone attribute data for the same id.
            ItemData item = (ItemData)DATA.GetItemInFileById("item", id);
            byte quality = (byte)item.quality;
            string name = item.name;
            name = Util.Instance.GetColorByQuality(name, quality);
            Law_stone_attrData attrdata = GlobalData.StoneDataMng.GetData(id);
            string tex = string.Empty;
            SpriteProxy.SetSpriteProxy(itemIcon,item.altasType);
            // BgSprite returns the background sprite name and outputs tex. RemarkSprite combines
            // tex with the first '_'-separated part of the stone's attribute string to pick the
            // overlay sprite.
            itemIcon.spriteName = StoneMatrixBagItem.BgSprite(quality, attrdata.runeType, out tex);
            string att = attrdata.attributes;
            string[] attributes = att.Split('_');
            string str = attributes[0];

           
            // The overlay uses the same atlas as the rebuilt icon.
            SpriteProxy.SetSpriteProxy(spriteFuwen,item.altasType);
            spriteFuwen.spriteName = StoneMatrixBagItem.RemarkSprite(tex, str);
            spriteFuwen.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Switches to the skill view and fills its name, info, icon and ownership lines.
    /// </summary>
    private void ShowSkill(AwardVo vo)
    {
        lblSkillType.text = Util.Instance.GetStringColor(LS.Str("file_cs_TipsModule_6"), ColorType.Green);

        lblSkillName.text = Util.Instance.GetStringColor(vo.Name,  ColorType.Yellow);
        lblSkillInfo.text = vo.Info;

        var baseDate = SkillDataManager.GetBasicSkillData(int.Parse(vo.Id));
        // A skill id with no basic data gets an empty icon name.
        skillIcon.spriteName = null == baseDate ? string.Empty : baseDate.icon;

        // Extra must parse as a boolean; bool.Parse throws on any other text.
        bool isHaveSkill = bool.Parse(vo.Extra);

        NGUITools.SetActive(transItem.gameObject,false);
        NGUITools.SetActive(transSkill.gameObject,true);
        // Owned skills clear the condition lines and move the background up 35 and the panel down
        // 20. Unowned ones show the red status, a condition built from the quality name and a tip,
        // and reset both positions to the origin.
        if (isHaveSkill)
        {
            lblSkillActive.text = Util.Instance.GetStringColor(LS.Str("file_cs_TipsModule_7"), ColorType.Green);
            
            lblSkillCondition.text = string.Empty;
            lblSkillTip0.text = string.Empty;

            spriteBg0.transform.localPosition = Vector3.zero;
            spriteBg0.transform.localPosition = new Vector3(0, 35, 0);
            transSkill.localPosition = new Vector3(0, -20, 0);

        }
        else
        {
            
            lblSkillActive.text = Util.Instance.GetStringColor(LS.Str("file_cs_TipsModule_8"), ColorType.Red);
            lblSkillCondition.text = LS.Str("file_cs_TipsModule_9") + Util.Instance.GetNameByQuality(vo.Quality) + LS.Str("file_cs_TipsModule_10");
            lblSkillTip0.text = LS.Str("file_cs_TipsModule_11");

            transSkill.localPosition = Vector3.zero;

            spriteBg0.transform.localPosition = Vector3.zero;
        }
    }

    /// <summary>
    /// Resizes the row pool to the item's attribute count, fills each row with a caption and value,
    /// then shows or hides the power line.
    /// </summary>
    private void UpdateItemArr(int itemId)
    {
        ItemVo itemVo = GlobalData.ItemDataMng.GetItemById(itemId);
        int _cnt = itemVo.AttrDic.Count;
        int _cnt0 = listArr.Count;

        GameObject go = null;
        UILabel lbl = null;
        // Example: with 2 pooled rows and 4 attributes, rows 2 and 3 are cloned; with 4 pooled
        // rows and 1 attribute, rows 1 to 3 are destroyed and removed from the list.
        if (_cnt > _cnt0)
        {
            for (int i = _cnt0; i < _cnt; i++)
            {
                // Each clone is a copy of the template label added under the grid and named by its
                // index.
                go = NGUITools.AddChild(gridArr.gameObject, lblArrTip.gameObject);
                go.name = i.ToString();
                NGUITools.SetActive(go, true);

                lbl = go.GetComponent<UILabel>();
                listArr.Add(lbl);
            }
        }
        else
        {
            for (int i = _cnt; i < _cnt0; i++)
            {
                GameObject.Destroy(listArr[i].gameObject);
            }

            listArr.RemoveRange(_cnt, _cnt0 - _cnt);
        }

        if (_cnt > 0)
        {
            NGUITools.SetActive(gridArr.gameObject, true);
            // Reposition runs on the row count just set, before the texts are filled.
            gridArr.Reposition();
            int i0 = 0;
            UILabel lbl2 = null;
            string _str = string.Empty;
            // Rows are filled in the dictionary's enumeration order. Keys 0 to 3 pick a localized
            // caption, and any other key keeps the caption from the previous row, or an empty one
            // for the first row.
            foreach (var item in itemVo.AttrDic)
            {
                lbl2 = listArr[i0].transform.Find("Label_ArrVal").GetComponent<UILabel>();
                switch (item.Key)
                {
                    case 0:
                        _str = LS.Str("file_cs_TipsModule_12");
                        break;
                    case 1:
                        _str = LS.Str("file_cs_TipsModule_13");
                        break;
                    case 2:
                        _str = LS.Str("file_cs_TipsModule_14");
                        break;
                    case 3:
                        _str = LS.Str("file_cs_TipsModule_15");
                        break;
                }
                listArr[i0].text = _str;
                // Values are printed with no decimal places and a leading plus, for example 12
                // becomes "+12".
                lbl2.text = "+" + item.Value.ToString("F0");
                i0++;
            }
        }
        else
        {
            NGUITools.SetActive(gridArr.gameObject, false);
        }

        int powNu = itemVo.Power;
        // The value text is written only when power is positive. At zero or below, the caption
        // object is hidden and the value label's text is left as it was.
        if (powNu > 0)
        {
            NGUITools.SetActive(lblPowerTip.gameObject, true);
            lblPower.text = powNu.ToString();
        }
        else
        {
            NGUITools.SetActive(lblPowerTip.gameObject, false);
        }
    }
}
