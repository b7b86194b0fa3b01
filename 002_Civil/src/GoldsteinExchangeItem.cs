/*
 * Shows one card offer in the exchange panel and handles its two buttons. UpdateItem takes the
 * goods record and fills the title, VIP limit, cup cost, reward icon and count from the first
 * output entry. It also sets a progress bar from the player's copy of the card. The exchange
 * button checks VIP level and then cups before sending the exchange request. The card button opens
 * CardPreviewPanel over the exchange panel.
 */
using Civil.Data.Card;
using UnityEngine;
using System;
using Civil.Data;

public class GoldsteinExchangeItem : WindowControl
{
    CardVO cardVO;
    Pub_goodsData goodsData;
    private UILabel titleLabel;
    private UILabel exchangeBtnLabel;
    private UILabel exchangeCostLabel;
    private UILabel vipLabel;
    private UILabel processLabel;
    private UILabel awardCount;

    private GameObject cardBtn;
    private GameObject exchangeBtn;

    private UISprite cardSpirte;
    private UISprite exchangeBtnSpirte;
    private UISprite qualitySprite;
    private UISprite exchangeCostSpirte;
    private UISprite vipSprite;
    private UISprite titleSprite;

    private UISlider Slider;

    public override void Initialize()
    {
        titleLabel = Find("TitleLabel") as UILabel;
        exchangeBtnLabel = Find("ExchangeBtnLabel") as UILabel;
        exchangeBtnLabel.text = LS.Str("Bar_003");
        exchangeCostLabel = Find("ExchangeCostLabel") as UILabel;
        vipLabel = Find("VipLabel") as UILabel;
        processLabel = Find("ProcessLabel") as UILabel;
        awardCount = Find("AwardCount") as UILabel;

        cardBtn = Find("CardBtn") as GameObject;
        exchangeBtn = Find("ExchangeBtn") as GameObject;

        cardSpirte = Find("CardSprite") as UISprite;
        exchangeBtnSpirte = Find("ExchangeBtnSpirte") as UISprite;
        exchangeCostSpirte = Find("ExchangeCostSpirte") as UISprite;
        vipSprite = Find("VipSprite") as UISprite;
        titleSprite = Find("TitleSprite") as UISprite;
        qualitySprite = Find("QualitySprite") as UISprite;
        Slider = Find("Slider") as UISlider;
        UIEventListener.Get(cardBtn).onClick = OnClickCard;
        UIEventListener.Get(exchangeBtn).onClick = OnClickExchange;
    }

    private void OnClickExchange(GameObject go)
    {
        // The VIP check comes first. A shortfall opens a confirm dialog whose confirm button opens
        // ShopPanel above GoldsteinExchangePanel, and whose cancel does nothing.
        if (GlobalData.VipMng.CurrentVipLevel < goodsData.limitVipLevel)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("Pub_Exchange_VipLevel_001"), () =>
            {
                WindowStack.Instance.OpenWindow(WindowResId.ShopPanel, WindowStack.Instance.GetWindow(WindowResId.GoldsteinExchangePanel), true);
            }, () => { }, LS.Str("queren_11"));
            return;
        }
        if (GlobalData.PlayerVo.cup < goodsData.cupCount)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("Bar_001"));
            return;
        }
        // Both checks passed, so the exchange request is sent with the goods id; the panel
        // refreshes when CARD_LUCK_EXCHARGE is raised.
        CardModel.Instance.CG_LUCK_EXCHARGE(goodsData.id);
    }

    private void OnClickCard(GameObject go)
    {
        CardPreviewPanel panel = WindowStack.Instance.OpenWindow(WindowResId.CardPreviewPanel, WindowStack.Instance.GetWindow(WindowResId.GoldsteinExchangePanel), true) as CardPreviewPanel;
        if (!panel)
        {
            return;
        }
        // Passing true shows the skill row for troop cards in the preview.
        panel.SetCardData(cardVO, true);
    }


    public void UpdateItem(Pub_goodsData goodData)
    {
        goodsData = goodData;
        var data = GlobalData.OutputDataMng.GetNewOutPut(goodData.outputId.ToString());
        // When no output record exists, the method returns before any widget or cardVO is updated.
        if (data == null)
        {
            return;
        }
        // Only the first output entry supplies the reward icon, quality frame and count.
        var newOwnLists = data.NewOwnLists[0];
        var itemdata = GlobalData.ItemDataMng.GetItemData(newOwnLists.outputid);
        cardVO = GlobalData.PlayerVo.GetCardVoByModelId(goodData.cardId);
        titleLabel.text = cardVO.FixedData.Name;
        // The VIP sprite and label are shown only when the goods need a VIP level above zero.
        vipSprite.gameObject.SetActive(goodData.limitVipLevel > 0);
        vipLabel.gameObject.SetActive(goodData.limitVipLevel > 0);
        vipLabel.text = LS.Str("Bar_002") + "vip" + goodData.limitVipLevel;
        exchangeCostLabel.text = goodData.cupCount.ToString();
        awardCount.text = newOwnLists.Number;

        SpriteProxy.SetSpriteProxy(cardSpirte, itemdata.atlasType);
        cardSpirte.spriteName = itemdata.icon.ToString();
        qualitySprite.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)itemdata.quality,11);
        UpdateSoulSilder();
    }

    private void UpdateSoulSilder()
    {
        // Below the star threshold read from common value 701, the bar shows CardItemNum out of
        // RisingStarNum. It converts to float first to avoid integer division, so 30 of 50 gives
        // 0.6 and the label "30/50". At or above the threshold the bar is full with a fixed label.
        if (cardVO.CardStar < int.Parse(GlobalData.CommonValue.GetValue(701)))
        {
            var arr = GlobalData.CardUpGradeMaterialDataMng.GetCardUpGradeMaterialVOsById(cardVO.FixedData.CardId.ToString());
            var data = arr[cardVO.CardStar];
            Slider.value = System.Convert.ToSingle(cardVO.CardItemNum) / cardVO.RisingStarNum;
            string text = string.Format("{0}/{1}", cardVO.CardItemNum, cardVO.RisingStarNum);
            processLabel.text = text;
        }
        else
        {
            Slider.value = 1;
            processLabel.text = LS.Str("file_cs_TroopPreModule_1");
        }
    }
}
