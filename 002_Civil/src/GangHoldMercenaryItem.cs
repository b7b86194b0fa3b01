/*
 * Shows one troop card in the hold-mercenary picker and lets the player choose it for a slot.
 * UpdateCardInfo fills in the icon, frame, provision, grade, coin reward and stars. It tints the
 * card black when its model id already appears in the gang's dictionary of the player's
 * mercenaries. OnClickItem ignores such cards. For any other card it asks for confirmation, then
 * sends CG_GANG_HOLD_MERCENARY with the slot index and closes the owning panel.
 */
using UnityEngine;
using Civil.Data.Card;
using Civil.Const;
using System.Collections.Generic;

public class GangHoldMercenaryItem : WindowControl
{
    private UISprite spriteFrame;//边框
    private UISprite spriteIcon;//卡牌
    private UISprite privision;

    private UISprite[] startArr;  //星星数组
    private UILabel lblNum;   //军队需求数量
    private UILabel lblCoinNum;//金币数量
    private UILabel lblGarde; //军团士兵强化等级

    private Transform transformParent;
    public CardVO cardVo;
    public GangHoldMercenaryPanel gangHoldMercenaryPanel;

    /// <summary>
    /// Slot index supplied by the panel and sent with the hold request; it is not the card's
    /// position in the list.
    /// </summary>
    private int index;
    public override void Initialize()
    {
        spriteFrame = transform.Find("Sprite_kuang").GetComponent<UISprite>();
        spriteIcon = transform.Find("Sprite_iocn").GetComponent<UISprite>();
        lblNum = transform.Find("Label_num").GetComponent<UILabel>();
        lblCoinNum = transform.Find("spriteBg/Label").GetComponent<UILabel>();
        lblGarde = transform.Find("lblGarde").GetComponent<UILabel>();
        privision = transform.Find("Sprite_privision").GetComponent<UISprite>();

        transformParent = transform.Find("Stars");
        // Exactly five star sprites, Star0 to Star4, are looked up, and UpdateStarts walks all
        // five.
        startArr = new UISprite[5];
        for (int i = 0, imax = startArr.Length; i < imax; i++)
        {
            startArr[i] = transformParent.Find("Star" + i).GetComponent<UISprite>();
        }
        UIEventListener.Get(gameObject).onClick += OnClickItem;
    }

    private void OnClickItem(GameObject go)
    {
        // A card whose model id is already held cannot be picked again.
        if (IsCardId(cardVo.CardModelId))
        {
            return;
        }
        ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("gang_defend_title"), () =>
            {
                GangController.Instance.CG_GANG_HOLD_MERCENARY(index, cardVo.CardModelId);
                gangHoldMercenaryPanel.HideHoldMercenaryPanel();
            }   
        , LS.Str("queren_05"));
    }

    /// <summary>
    /// Linear scan of the player's held mercenaries by model id; an empty dictionary gives false.
    /// </summary>
    private bool IsCardId(int cardModelId)
    {
        Dictionary<int, CardVO> dictionary = GlobalData.GangDataMng.GetGangMyMercenaryDictionary;
        var iter = dictionary.GetEnumerator();
        while (iter.MoveNext())
        {
            if (iter.Current.Value.CardModelId == cardModelId)
            {
                return true;
            }
        }
        return false;
    }
    public void UpdateCardInfo(CardVO data, int _index)
    {
        // The index is stored before the null check, so a null card still changes the slot but
        // keeps the previous cardVo and visuals.
        index = _index;
        if (data == null)
        {
            return;
        }
        cardVo = data; 
        if (cardVo.CardModelId == 0) //模型表ID为空时
        {
            // Writes the fixed card id into the card object that was passed in. The held check,
            // the click request and the panel's dictionary key then all use that id.
            cardVo.CardModelId = cardVo.FixedData.CardId;
        }
        
        bool haveHold = IsCardId(cardVo.CardModelId);
        if (haveHold)
        {
            spriteFrame.color = Color.black;
            spriteIcon.color = Color.black;
            privision.color = Color.black;
        }
        else
        {
            spriteFrame.color = Color.white;
            spriteIcon.color = Color.white;
            privision.color = Color.white;
        }
      
        bool isMerc = cardVo.FixedData.CardType == CardDataType.Troop;
        AtlasType atlasType = isMerc ? AtlasType.Icon : AtlasType.HeroIcon;
        SpriteProxy.SetSpriteProxy(spriteIcon, atlasType); //设置图标图集
        spriteFrame.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6(cardVo.CardQuality);
        spriteIcon.spriteName = cardVo.FixedData.CardId.ToString();//设置图标id
        lblNum.text = cardVo.FixedData.Provision.ToString();//需求军队

        if (cardVo.CardGrade > 0)
        {
            lblGarde.gameObject.SetActive(true);
            lblGarde.text = "+" + cardVo.CardGrade.ToString();//卡投等级
        }
        else
        {
            lblGarde.gameObject.SetActive(false);
        }
        int holdCoin = GetHoldValue(cardVo.CardQuality, cardVo.CardGrade);
        // The coin shown is the table reward plus the star count plus 2. With a matching getCoin
        // of 5 and 4 stars, the label reads 11.
        lblCoinNum.text = (holdCoin + cardVo.CardStar +2).ToString();//金币数量
        UpdateStarts(cardVo.CardStar, haveHold);//星星个数
    }

    /// <summary>
    /// Scans the whole gang_hold_card table for rows with this quality and grade. If several rows
    /// match, the last one enumerated wins; if none match, the result stays 1.
    /// </summary>
    private int GetHoldValue(int cardQuality, int cardGrade)
    {
        int holdCoin = 1;
        Dictionary<int, object> holdCoinDic = DATA.GetItemsByFilename("gang_hold_card") as Dictionary<int, object>;
        Gang_hold_cardData data;
        var iter = holdCoinDic.GetEnumerator();
        while (iter.MoveNext())
        {
            data = iter.Current.Value as Gang_hold_cardData;
            if (data.cardQuality == cardQuality && data.cardGrade == cardGrade)
            {
                holdCoin = data.getCoin;
            }
        }
        return holdCoin;
    }

    private void UpdateStarts(int starNum, bool isHaveHold)
    {
        for (int i = 0, imax = startArr.Length; i < imax; i ++)
        {
            // Up to five stars use the star sprite. Above five, the same slots show diamonds for
            // the stars beyond five: 7 stars show 2 diamonds, 3 stars show 3 stars, and at most
            // five are ever visible.
            startArr[i].spriteName = starNum > 5 ? "icon-zuanshi-d" : "icon-stars-d";
            startArr[i].color = isHaveHold ? Color.black : Color.white;
            startArr[i].gameObject.SetActive(starNum > 5 ? i < starNum - 5 : i < starNum);
        }
    }
}
