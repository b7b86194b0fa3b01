/*
 * Drives one reward card slot in a draw result. Initialize caches the slot's widgets and tweens.
 * UpdataInfo fills them from a listAddItemCard entry, setting exactly one of itemVo or cardVo for
 * type 0 or 1. PlayInfo then animates the slot into place. When the position tween finishes, the
 * slot plays a sound and effect chosen by itemQuality, and for card entries it broadcasts
 * ShowCardInfo. While the slot is held, OnPressAwardItem raises a tip event, using whichever of
 * itemVo or cardVo UpdataInfo left set.
 */
using Civil.Data.Card;
using UnityEngine;
using Object = UnityEngine.Object;
using Civil.CommonItem;
using Civil.Const;
using Assets.Scripts.utils;

public class CardBagItem : WindowControl
{

    #region  特效名 增加常量

    /// <summary>
    /// Sprite names for the glow effect shown in PlayInfo: blue for quality 3, purple for 4 and
    /// orange for 5.
    /// </summary>
    readonly string orangeEffect = "Effect_UIKcwpchen_0";
    readonly string blueEffect = "Effect_UIKcwplan_0";
    readonly string purpleEffect = "Effect_UIKcwpzi_0";

    #endregion

    /// <summary>
    /// Set by UpdataInfo from item quality, card quality or the card item's quality, and read by
    /// PlayInfo's finish callback to pick the sound and effect.
    /// </summary>
    private int itemQuality;//道具的品质

    /// <summary>
    /// Public and assigned by the caller, not by UpdataInfo; PlayInfo forwards it with
    /// ShowCardInfo.
    /// </summary>
    public int convertNum;

    private Transform transStars;

    private Transform awardItemTransform;

    private GameObject CommonItem;
    UISprite awardItemFrame0;
    UISprite awardItemIcon;
    UISprite awardItemEffect;
    UISprite[] arrStar;

    UILabel awardItemInfo;
    UILabel awardItemCount;

    ItemVo itemVo;
    CardVO cardVo;
    /// <summary>
    /// Last entry passed to UpdataInfo; PlayInfo's finish callback reads its type and cardModelId,
    /// so UpdataInfo must run before PlayInfo.
    /// </summary>
    listAddItemCard data;

    TweenAlpha awardItemInfoTweenAlpha;
    TweenPosition awardItemTweenPosition;
    TweenRotation awardTtemTweenRotation;
    TweenScale awardItemTweenScale;


    /// <summary>
    /// 初始化
    /// </summary>
    public override void Initialize()
    {
        awardItemTransform = transform;
        // The shared item widget is added as a child at the slot origin, and its icon and quality
        // frame are located inside it.
        CommonItem = CivilCommonItem.AddCommonItem(awardItemTransform.gameObject, new Vector2(0, 0));
        // The common item's own collider and scale tween are removed, so presses and scaling here
        // use the slot root's listener and TweenScale. Unity defers Destroy to the end of the
        // frame.
        Destroy(CommonItem.GetComponent<BoxCollider>());
        Destroy(CommonItem.GetComponent<TweenScale>());
        awardItemFrame0 = CommonItem.transform.Find("Sprite_Quality").GetComponent<UISprite>();
        awardItemIcon = CommonItem.transform.Find("Sprite_Icon").GetComponent<UISprite>();
        awardItemEffect = awardItemTransform.Find("Sprite_Effect").GetComponent<UISprite>();

        awardItemInfo = awardItemTransform.Find("Label_Info").GetComponent<UILabel>();
        awardItemCount = awardItemTransform.Find("Label_Count").GetComponent<UILabel>();

        awardItemInfoTweenAlpha = awardItemTransform.Find("Label_Info").GetComponent<TweenAlpha>();
        awardItemTweenPosition = awardItemTransform.GetComponent<TweenPosition>();
        awardTtemTweenRotation = awardItemTransform.GetComponent<TweenRotation>();
        awardItemTweenScale = awardItemTransform.GetComponent<TweenScale>();

        UIEventListener.Get(awardItemTransform.gameObject).onPress = OnPressAwardItem;


        transStars = awardItemTransform.Find("Stars");
        // The "Stars" node is expected to hold five children named Sprite0 to Sprite4; UpdateStars
        // relies on this fixed count of five.
        arrStar = new UISprite[5];
        for (int i = 0; i < arrStar.Length; i++)
        {
            arrStar[i] = transStars.Find("Sprite" + i).GetComponent<UISprite>();
        }

    }
    /// <summary>
    /// 展示道具
    /// </summary>
    void OnPressAwardItem(GameObject go, bool state)
    {
        // A press sends TIPSINFO_PRESE with the award built from the item or card; a release
        // always sends TIPSINFO_TRUE, even when the press sent nothing.
        if (state)
        {
            AwardVo vo;
            if (itemVo != null)
            {
                vo = Util.Instance.PackageItemAward(itemVo.itemModelId);
            }
            else if (cardVo != null)
            {
                vo = Util.Instance.PackageCardAward(cardVo.FixedData.CardId, cardVo.CardQuality, cardVo.CardStar.ToString());
            }
            else
            {
                // Neither value object is set, for example for type 2 entries or before
                // UpdataInfo, so no tip is shown.
                return;
            }
            Messenger.Broadcast(AwardEvent.TIPSINFO_PRESE.ToString(), vo);
        }
        else
        {
            Messenger.Broadcast(AwardEvent.TIPSINFO_TRUE.ToString());
        }
    }

    /// <summary>
    /// 更新卡片数据
    /// </summary>
    public byte UpdataInfo(object obj)
    {
        // Both value objects are cleared first, so an entry type other than 0 or 1 leaves neither
        // set. The rune icon is hidden on each update and only the type 13 item path turns it back
        // on.
        data = (listAddItemCard)obj;
        itemVo = null;
        cardVo = null;
        UpdateStars(data.cardStar);
        UISprite fuwenSprite = awardItemIcon.transform.Find("Sprite_FuwenIcon").GetComponent<UISprite>();
        fuwenSprite.gameObject.SetActive(false);
        if (data.type == 0)
        {
            cardVo = null;
            itemVo = GlobalData.ItemDataMng.GetItemData(data.cardModelId);
            ItemData itemcs = (ItemData)DATA.GetItemInFileById("item", data.cardModelId);
            // Items whose config type is 13 get their icon and rune overlay from
            // setMatrixStoneIcon instead of the atlas and icon of the ItemVo.
            if (itemcs.type == 13)
            {
                CivilCommonItem.setMatrixStoneIcon(data.cardModelId, awardItemIcon, fuwenSprite);
            }
            else
            {
                SpriteProxy.SetSpriteProxy(awardItemIcon, itemVo.atlasType);
                awardItemIcon.spriteName = itemVo.icon.ToString();
            }
            awardItemFrame0.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)itemVo.quality, itemVo.type);
            awardItemInfo.text = "[" + GameColorUtils.GetColorByQuality((byte)itemVo.quality) + "]" + itemVo.name + "[-]";
            awardItemCount.text = Util.Instance.GetStringColor(data.number.ToString(), ColorType.White);
            awardItemEffect.gameObject.SetActive(false);
            itemQuality = itemVo.quality;
        }
        else if (data.type == 1)
        {
            itemVo = null;
            cardVo = GlobalData.PlayerVo.GetCardVoByModelId(data.cardModelId);
            if (cardVo == null)
            {
                // If the model id is not among the player's cards, the same id is looked up as a
                // guid in the mail card list, which PlayInfo clears from the slot named with "9".
                cardVo = GlobalData.PlayerVo.GetMailCardVoByGuid(data.cardModelId);
            }
            ItemVo itemvo = GlobalData.ItemDataMng.GetItemData(cardVo.FixedData.CardItemId);
            awardItemFrame0.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6(data.cardQuality);
            SpriteProxy.SetSpriteProxy(awardItemIcon, AtlasType.CardImage);
            awardItemIcon.spriteName = cardVo.FixedData.CardId.ToString();
            awardItemInfo.text = "[" + GameColorUtils.GetColorByQuality((byte)itemvo.quality) + "]" + cardVo.FixedData.Name + "[-]";
            // By default the count shows data.number, the frame uses data.cardQuality and the card
            // art is used. An entry with _new == 1 switches to convertNum, the card's item icon, a
            // type 11 frame and the item's quality, and hides the stars.
            int totalnum = (data.number);
            itemQuality = data.cardQuality;
            //临聘卡牌
            if (data._new == 1)
            {
                totalnum = data.convertNum;
                SpriteProxy.SetSpriteProxy(awardItemIcon, itemvo.atlasType);
                awardItemIcon.spriteName = cardVo.FixedData.CardItemId.ToString();
                transStars.gameObject.SetActive(false);
                awardItemFrame0.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)itemvo.quality, 11);
                itemQuality = itemvo.quality;
            }
            awardItemCount.text = Util.Instance.GetStringColor(totalnum.ToString(), ColorType.White);
        }
        // Returns the entry type so the caller can tell items (0) from cards (1).
        return data.type;
    }


    /// <summary>
    /// 播放道具动效
    /// </summary>
    public void PlayInfo(Vector3 targetVector3, float delay = 0, bool convert = false, bool isTen = false)
    {

        // NGUI's SetOnFinished replaces all earlier finish callbacks. Each replay therefore runs
        // only this callback, plus the one added below for slots named with "9".
        awardItemTweenPosition.SetOnFinished(() =>
        {
            if (itemVo != null)
            {
                // Qualities 1 and 2 hide the effect, and 3 to 5 show blue, purple or orange.
                // Qualities 4 and 5 use the stronger sound, and any other value leaves the effect
                // as it was.
                switch (itemQuality)
                {
                    case 1:
                        AudioManager.Play(AudioEnum.Audio_Low_Goods);
                        awardItemEffect.gameObject.SetActive(false);
                        break;
                    case 2:
                        AudioManager.Play(AudioEnum.Audio_Low_Goods);
                        awardItemEffect.gameObject.SetActive(false);
                        break;
                    case 3:
                        AudioManager.Play(AudioEnum.Audio_Low_Goods);
                        awardItemEffect.spriteName = blueEffect;
                        awardItemEffect.gameObject.SetActive(true);
                        break;
                    case 4:
                        AudioManager.Play(AudioEnum.Audio_Set_Card_To_Hole);
                        awardItemEffect.spriteName = purpleEffect;
                        awardItemEffect.gameObject.SetActive(true);
                        break;
                    case 5:
                        AudioManager.Play(AudioEnum.Audio_Set_Card_To_Hole);
                        awardItemEffect.spriteName = orangeEffect;
                        awardItemEffect.gameObject.SetActive(true);
                        break;
                }

            }
            else
            {
                switch (itemQuality)
                {
                    case 1:
                        AudioManager.Play(AudioEnum.Audio_Low_Goods);
                        awardItemEffect.gameObject.SetActive(false);
                        break;
                    case 2:
                        AudioManager.Play(AudioEnum.Audio_Low_Goods);
                        awardItemEffect.gameObject.SetActive(false);
                        break;
                    case 3:
                        AudioManager.Play(AudioEnum.Audio_Low_Goods);
                        awardItemEffect.spriteName = blueEffect;
                        awardItemEffect.gameObject.SetActive(true);
                        break;
                    case 4:
                        AudioManager.Play(AudioEnum.Audio_Set_Card_To_Hole);
                        awardItemEffect.spriteName = purpleEffect;
                        awardItemEffect.gameObject.SetActive(true);
                        break;
                    case 5:
                        AudioManager.Play(AudioEnum.Audio_Set_Card_To_Hole);
                        awardItemEffect.spriteName = orangeEffect;
                        awardItemEffect.gameObject.SetActive(true);
                        break;
                }
            }
            // Type 2 is handled like a card here, but UpdataInfo leaves cardVo unset for it, so it
            // takes the normal draw sound.
            if (data.type == 1 || data.type == 2)
            {
                //原骨卡牌单独播放音效 
                if (cardVo != null && cardVo.FixedData.BackGroundImage == 1002)
                {
                    AudioManager.Play(AudioEnum.Aduio_Open_YuanGu);
                }
                else
                {
                    AudioManager.Play(AudioEnum.Audio_Noraml_Pumping_Card);
                }

                Messenger.Broadcast(CardSystemEvent.ShowCardInfo.ToString(), (object)data.cardModelId, (object)convert, (object)convertNum);
            }
        });

        // Position, rotation and scale share the same delay, so they start together. The item
        // spins from 720 degrees on z while growing from zero scale.
        awardItemTweenPosition.ResetToBeginning();
        awardItemTweenPosition.delay = delay;
        awardItemTweenPosition.from = targetVector3;
        // For a ten-draw layout the end position is not changed here, so it keeps whatever "to"
        // the tween already had.
        if (!isTen)
        {
            awardItemTweenPosition.to = new Vector3(0, -67, 0);
        }
        awardItemTweenPosition.PlayForward();

        awardTtemTweenRotation.ResetToBeginning();
        awardTtemTweenRotation.delay = delay;
        awardTtemTweenRotation.from = new Vector3(0, 0, 720);
        awardTtemTweenRotation.to = Vector3.one;
        awardTtemTweenRotation.PlayForward();

        // The label's alpha is set to zero at once so it stays hidden until its fade starts 0.5 s
        // after the other tweens.
        awardItemInfo.color = new Color(awardItemInfo.color.r, awardItemInfo.color.g, awardItemInfo.color.b, 0);
        awardItemInfoTweenAlpha.delay = delay + 0.5f;
        awardItemInfoTweenAlpha.from = 0f;
        awardItemInfoTweenAlpha.to = 1f;
        awardItemInfoTweenAlpha.PlayForward();

        awardItemTweenScale.ResetToBeginning();
        awardItemTweenScale.delay = delay;
        awardItemTweenScale.from = Vector3.zero;
        awardItemTweenScale.to = Vector3.one;
        awardItemTweenScale.PlayForward();

        // Only slots whose object name contains "9" add this second callback. It re-enables
        // buttons and empties the mail card list after this slot's position tween ends.
        if (awardItemTransform.name.Contains("9"))
        {
            awardItemTweenPosition.AddOnFinished(() =>
            {
                Messenger.Broadcast(CardSystemEvent.ChangeButtonState.ToString());
                GlobalData.PlayerVo.ClearMailCardVoList();
            });
        }
    }

    /// <summary>
    /// 复位
    /// </summary>
    public void Reset()
    {
        // Puts the slot back at its start position and at zero scale, so it stays invisible until
        // PlayInfo's scale tween grows it.
        awardItemTransform.localPosition = new Vector3(0, 120, 0);
        awardItemTransform.localScale = Vector3.zero;
    }

    /// <summary>
    /// Zero hides the star row, and negative values change nothing. Above 5, diamonds replace stars
    /// and starNum − 5 are shown: 7 gives two diamonds, while 3 gives three stars.
    /// </summary>
    public void UpdateStars(int starNum)
    {
        if (starNum == 0)
        {
            transStars.gameObject.SetActive(false);
            return;
        }
        if (starNum > 0)
        {
            transStars.gameObject.SetActive(true);
            for (int i = 0; i < arrStar.Length; i++)
            {
                arrStar[i].spriteName = starNum > 5 ? "icon-zuanshi-d" : "icon-stars-d";
                arrStar[i].gameObject.SetActive(starNum > 5 ? i < starNum - 5 : i < starNum);
            }
        }
    }
}
