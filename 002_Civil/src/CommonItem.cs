/*
 * Shows one item slot: an icon, a quality frame, an optional background and a count label, and
 * adds a tap tooltip to the icon. Every public SetItemData overload runs the lazy child lookup
 * first, then resolves its input to an ItemVo, fills the sprites through OnSetWithItemVo and
 * writes the count last. Each overload has its own count rule. A null or unresolvable item falls
 * back to the empty-slot look.
 */
using UnityEngine;

public class CommonItem : MonoBehaviour
{
    UISprite CommonItemBg, CommonItemIconSpr,CommonItemBackground;
    UILabel CommonItemNumLabel;
    private bool commonitemInit = false;

    /// <summary>
    /// The guard flag makes the four child lookups run once per component. Code that touches the
    /// cached sprites must call this first, because they stay null until it has run.
    /// </summary>
    void CommonItemInit()
    {
        if (commonitemInit)
        {
            return;
        }
        commonitemInit = true;
        CommonItemIconSpr = transform.Find("CommonItem/Sprite_Icon").GetComponent<UISprite>();
        CommonItemBg = transform.FindChild("CommonItem/Sprite_IconBg").GetComponent<UISprite>();
        CommonItemNumLabel = transform.Find("CommonItem/Label_Num").GetComponent<UILabel>();
        CommonItemBackground = transform.Find("CommonItem/Background").GetComponent<UISprite>();
    }

    private void AddTipListener(GameObject itemobj, OutputDataBaseVO vo)
    {
        // Only widgets get a tooltip. A collider is needed for taps, so one is added when missing
        // and sized to the widget's width and height with a depth of 1. A collider that already
        // exists keeps its size.
        UIWidget widget = itemobj.GetComponent<UIWidget>();
        if (widget != null)
        {
            ItemToolTipsItemManager tipManager = itemobj.GetComponent<ItemToolTipsItemManager>();
            if (tipManager == null)
            {
                tipManager = itemobj.AddComponent<ItemToolTipsItemManager>();
            }
            BoxCollider bc = itemobj.GetComponent<BoxCollider>();
            if (bc == null)
            {
                bc = itemobj.AddComponent<BoxCollider>();
                bc.size = new Vector3(widget.width, widget.height, 1f);
            }
            SetData(tipManager, vo);
        }
    }

    private void AddTipListener(GameObject itemobj, ItemVo vo)
    {
        UIWidget widget = itemobj.GetComponent<UIWidget>();
        if (widget != null)
        {
            ItemToolTipsItemManager tipManager = itemobj.GetComponent<ItemToolTipsItemManager>();
            if (tipManager == null)
            {
                tipManager = itemobj.AddComponent<ItemToolTipsItemManager>();
            }
            BoxCollider bc = itemobj.GetComponent<BoxCollider>();
            if (bc == null)
            {
                bc = itemobj.AddComponent<BoxCollider>();
                bc.size = new Vector3(widget.width, widget.height, 1f);
            }
            SetData(tipManager, vo);
        }
    }

    /// <summary>
    /// 设置获取tip需要的数据
    /// </summary>
    private void SetData(ItemToolTipsItemManager tip, ItemVo vo)
    {
        // Plain items use preview type 0, and the quality byte is fixed at 1 here instead of
        // coming from the item.
        int type = 0;
        tip.SetItemModuleId(vo.itemModelId, type, 1);
    }

    /// <summary>
    /// 设置获取tip需要的数据
    /// </summary>
    private void SetData(ItemToolTipsItemManager tip, OutputDataBaseVO vo)
    {
        int type = 0;
        int itemid = vo.outputid;
        // Cards get the card preview type, and every other output type uses 0. The output's own
        // quality is passed along in each case.
        switch (vo.ItemType)
        {
            case OutputType.CARD:
                type = (int)ModelConfigBinary.CardIntroConfData.CardPreviewType.EXPANDINTOEQUIPMENT;
                break;
            case OutputType.ITEM:
                type = 0;
                break;
            case OutputType.EQUIP:
                type = 0;
                ItemVo itemVo = GlobalData.ItemDataMng.GetItemData(vo.outputid);
                break;
            default:
                type = 0;
                break;
        }
        tip.SetItemModuleId(vo.outputid, type, (byte)vo.Quality);
    }


    /// <summary>
    /// 当没有物品时的显示
    /// </summary>
    void SetNoItem()
    {
        CommonItemInit();
        // The icon is hidden and the count cleared, so a reused slot shows none of its previous
        // item.
        CommonItemIconSpr.gameObject.SetActive(false);
        CommonItemNumLabel.text = string.Empty;
        CommonItemBg.spriteName = "Frame-box-bai";
        CommonItemBackground.gameObject.SetActive(false);
    }

    /// <summary>
    /// 通过ItemVo设置头像
    /// </summary>
    void OnSetWithItemVo(object obj)
    {
        // Null shows the empty slot. A non-null object that is not an ItemVo returns with the
        // display unchanged. The non-null path expects CommonItemInit to have run already, because
        // it uses the cached sprites directly.
        if (obj == null)
        {
            SetNoItem();
        }
        else
        {
            ItemVo itemVo = obj as ItemVo;
            if (null == itemVo)
                return;
            CommonItemIconSpr.gameObject.SetActive(true);
            CommonItemIconSpr.spriteName = itemVo.icon.ToString();
            // The frame sprite name depends on both quality and item type. For types where
            // IsArmFrameLackByType is true, the separate background is also shown.
            CommonItemBg.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)itemVo.quality, itemVo.type);
            if (Util.Instance.IsArmFrameLackByType(itemVo.type))
            {
                CommonItemBackground.gameObject.SetActive(true);
            }
            else
            {
                CommonItemBackground.gameObject.SetActive(false);
            }
            SpriteProxy.SetSpriteProxy(CommonItemIconSpr ,itemVo.atlasType);
        }
    }
    //---以下为几种设置方式----

    /// <summary>
    /// 通过OutPutId设置静态头像图标
    /// </summary>
    public void SetItemData(int OutputId)
    {
        CommonItemInit();
        // The output id is looked up as a string key. When it is unknown, the slot is emptied and
        // nothing else is set.
        OutputDataVO vo = GlobalData.OutputDataMng.GetNewOutPut(OutputId.ToString());
        if (vo == null)
        {
            SetNoItem();
            return;
        }
        // Only the first entry of the output list is displayed, even when the output holds
        // several.
        OutputDataBaseVO outputVo = vo.NewOwnLists[0];

        ItemVo item = GlobalData.ItemDataMng.GetItemData(outputVo.outputid);

        AddTipListener(CommonItemIconSpr.gameObject, outputVo);

        OnSetWithItemVo(item);

        // Number is a string, and only the exact text "1" is hidden. For example, "1" gives an
        // empty label and "5" shows "5".
        CommonItemNumLabel.text = (outputVo.Number == "1") ? string.Empty : outputVo.Number;
        
    }

    /// <summary>
    /// 通过ItemVo设置静态头像图标
    /// </summary>
    public void SetItemData(ItemVo itemVo, bool showtip = true)
    {
        // A null item empties the slot before the init call. This is safe because SetNoItem runs
        // CommonItemInit itself.
        if (null == itemVo)
        {
            SetNoItem();
            return;
        }
        CommonItemInit();

        if (showtip)
        {
            AddTipListener(CommonItemIconSpr.gameObject, itemVo);
        }
        OnSetWithItemVo(itemVo);
        CommonItemNumLabel.text = string.Empty;

        // The count appears only above one. For example, numb 1 leaves the label empty and numb 3
        // shows "3".
        if (itemVo.numb > 1)
        {
            CommonItemNumLabel.text = itemVo.numb.ToString();
        }
    }
    /// <summary>
    /// 通过ItemVo设置静态头像图标
    /// </summary>
    public void SetItemData(ItemVo itemVo, int number, bool showtip = true)
    {
        CommonItemInit();

        // A null item skips the tooltip but still reaches OnSetWithItemVo, which shows the empty
        // slot, and the count below is still written.
        if (showtip && null != itemVo)
        {
            AddTipListener(CommonItemIconSpr.gameObject, itemVo);
        }
        OnSetWithItemVo(itemVo);
        // The explicit number replaces the item's own count. For example, 0 or 1 leave the label
        // blank and 4 shows "4".
        if (number > 1)
        {
            CommonItemNumLabel.text = number.ToString();
        }
        else
        {
            CommonItemNumLabel.text = string.Empty;
        }

    }
    /// <summary>
    /// 通过ItemVo设置静态头像图标
    /// </summary>
    public void SetItemData(ItemVo itemVo, string numberStr, bool showtip = true)
    {
        CommonItemInit();
        if (showtip && null != itemVo)
        {
            AddTipListener(CommonItemIconSpr.gameObject, itemVo);
        }
        OnSetWithItemVo(itemVo);
        // The text is shown verbatim, so unlike the other overloads a "1" or an empty string is
        // displayed as given.
        CommonItemNumLabel.text = numberStr;
    }
    
}
