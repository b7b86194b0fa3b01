/*
 * Shows a non-card item won from an opened treasure chest, then calls back the panel that owns it.
 * Initialize creates a common item widget under this object, caches its sprites, labels and
 * progress slider, and attaches a tooltip manager. ShowTreasureAward looks up the item data by
 * reward id. It sets the icon, name, count and frame, a progress bar for card-soul and strategos
 * items, and a rune overlay for matrix stones. ShowItem then reveals the parts in timed steps and
 * ends with the parent panel's callbacks, so ParentItem must set parenPanel first.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// 跨服战宝箱获得物品显示组件
/// </summary>
public class QualifyingTreasureItemControl : WindowControl
{
    private GameObject item;
    private GameObject infoBg;
    private UISprite iconSp;
    private UISprite qualitySp;
    private UISprite itemBg;
    private UISprite spriteFuwenIcon;
    private UILabel itemName;
    private UILabel itemNum;
    private UILabel itemLevel;
    private UILabel sliderLabel;
    private UISlider slider;
    private ItemData itemData;
    private Transform itemTrans;
    private TweenScale tweenScale;
    private TweenPosition tweenPosition;
    private ItemToolTipsItemManager tips;
    private QualifyingOpenTreasurePanel parenPanel;

    /// <summary>
    /// This is the local position the item widget bounces to in ShowItem, over one second.
    /// </summary>
    private Vector3 toVector3 = new Vector3(0, 20, -500);

    public override void Initialize()
    {
        base.Initialize();
        item = Util.Instance.AddCommonItem(gameObject, Vector3.zero);
        itemTrans = item.transform;
        iconSp = itemTrans.FindChild("Sprite_Icon").GetComponent<UISprite>();
        qualitySp = itemTrans.FindChild("Sprite_Quality").GetComponent<UISprite>();
        itemBg = itemTrans.FindChild("Sprite_IconBg").GetComponent<UISprite>();
        spriteFuwenIcon = itemTrans.Find("Sprite_Icon/Sprite_FuwenIcon").GetComponent<UISprite>();
        itemLevel = itemTrans.Find("Label_Level").GetComponent<UILabel>();
        infoBg = transform.FindChild("ItemInfo/infoBg").gameObject;
        itemName = transform.FindChild("ItemInfo/infoBg/itemName").GetComponent<UILabel>();
        itemNum = transform.FindChild("ItemInfo/ItemNum").GetComponent<UILabel>();
        slider = transform.FindChild("Progress Bar_LevelUp").GetComponent<UISlider>();
        sliderLabel = transform.FindChild("Progress Bar_LevelUp/Label").GetComponent<UILabel>();

        // The level text is blanked and the rune overlay starts hidden; ShowTreasureAward turns
        // the overlay on only for matrix stones.
        itemLevel.text = string.Empty;
        spriteFuwenIcon.gameObject.SetActive(false);
        tips = item.AddComponent<ItemToolTipsItemManager>();

        tweenScale = gameObject.GetComponent<TweenScale>();
        tweenPosition = gameObject.GetComponent<TweenPosition>();
    }

    /**父级控制器**/
    public void ParentItem(QualifyingOpenTreasurePanel parPanel)
    {
        this.parenPanel = parPanel;
    }

    /// <summary>
    /// 展示宝物内容
    /// </summary>
    public void ShowTreasureAward(RewardList reward)
    {
        // If the id has no item data, the method returns before activating the object or starting
        // ShowItem, so neither parent callback runs for that reward.
        if (DATA.GetItemInFileById("item", reward.id) == null)
            return;
        gameObject.SetActive(true);
        itemData = DATA.GetItemInFileById("item", reward.id) as ItemData;

        SpriteProxy.SetSpriteProxy(iconSp, itemData.altasType);

        iconSp.spriteName = reward.id.ToString();
        itemName.text = itemData.name;
        itemNum.text = "X" + reward.count;
        qualitySp.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)itemData.quality);

        if (itemData.type == (int)ItemType.card_soul)
        {
            //卡牌远古碎片
            var num = GlobalData.ItemDataMng.GetItemNumByModelId(reward.id);
            // The needed count is RisingStarNum of the player's card for this soul id. For
            // example, 3 owned and 10 needed give a slider value of 0.3 and the label "3/10".
            var needNum = GlobalData.PlayerVo.GetCardVoByCardSoulId(reward.id).RisingStarNum;
            slider.value = num / (float)needNum;
            sliderLabel.text = num + "/" + needNum;
        }

        if (itemData.type == (int)ItemType.strategosEquip)
        {
            //谋略卷轴
            var num = GlobalData.ItemDataMng.GetItemNumByModelId(reward.id);
            // The needed count here comes from the strategos entry linked to the item id; the fill
            // is computed the same way as for card souls.
            var needNum = GlobalData.Strategosvo.GetStrategosByItemId(reward.id).StrategosItemNeedNum;
            slider.value = num / (float)needNum;
            sliderLabel.text =num + "/" + needNum;
        }

        spriteFuwenIcon.gameObject.SetActive(false);
        // The frame is chosen from both quality and type. When IsArmFrameLackByType is true, the
        // empty branch leaves itemBg and the rune overlay as they were.
        qualitySp.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)itemData.quality, itemData.type);
        if (Util.Instance.IsArmFrameLackByType(itemData.type))
        {

        }
        else
        {
            if (itemData.type == (int)ItemType.matrixstone)
            {
                //符文
                var staffRuneData = GlobalData.StoneDataMng.GetData(reward.id);
                string bgName = string.Empty;
                // BgSprite returns the icon sprite name and also hands back bgName through its out
                // parameter. The attributes string is split on '_', and its first part is the rune
                // id used with bgName for the overlay; for example, "12_5" gives runeId "12".
                iconSp.spriteName = StoneMatrixBagItem.BgSprite(staffRuneData.level, staffRuneData.runeType, out bgName);
                var staffRunes = staffRuneData.attributes.Split('_');
                string runeId = staffRunes[0];
                spriteFuwenIcon.spriteName = StoneMatrixBagItem.RemarkSprite(bgName, runeId);
                spriteFuwenIcon.gameObject.SetActive(true);
            }
            else
                itemBg.gameObject.SetActive(true);
        }

        // The tooltip on the item widget is bound to this reward's id.
        tips.SetItemModuleId(reward.id, 0, 1);
        // HideAll leaves the item widget itself visible; ShowItem activates it right away anyway.
        HideAll();
        StartCoroutine(ShowItem());
    }

    /// <summary>
    /// 物品飞出动画
    /// </summary>
    private IEnumerator ShowItem()
    {
        itemTrans.gameObject.SetActive(true);
        tweenPosition.ResetToBeginning();
        tweenScale.ResetToBeginning();
        yield return new WaitForSeconds(1.5f);
        tweenScale.PlayForward();
        tweenPosition.PlayForward();
        // The TweenScale and TweenPosition animate this object, while LeanTween separately moves
        // the child item widget to toVector3 with a bounce ease.
        LeanTween.moveLocal(itemTrans.gameObject, toVector3, 1f).setEase(LeanTweenType.easeOutBounce);

        yield return new WaitForSeconds(0.3f);
        infoBg.SetActive(true);
        yield return new WaitForSeconds(0.2f);
        itemNum.gameObject.SetActive(true);

        if (itemData.type == (int)ItemType.card_soul ||
            itemData.type == (int)ItemType.strategosEquip)
        {
            yield return new WaitForSeconds(0.1f);
            // Only card souls and strategos scrolls show the progress bar, which adds a 0.1s step
            // before it appears.
            slider.gameObject.SetActive(true);
        }
        // The grid update runs 2.2s after the call, or 2.3s when the slider step ran, and the
        // click reset follows 0.2s later.
        yield return new WaitForSeconds(0.2f);
        //播放完动画更新宝物格子信息
        parenPanel.UpdateTreasureState();
        //重置点击状态
        yield return new WaitForSeconds(0.2f);
        parenPanel.ResetClickStatus();
    }

    /// <summary>
    /// 隐藏所有
    /// </summary>
    private void HideAll()
    {
        infoBg.gameObject.SetActive(false);
        itemNum.gameObject.SetActive(false);
        slider.gameObject.SetActive(false);
    }
}
