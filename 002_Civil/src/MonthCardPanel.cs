using UnityEngine;

/// <summary>
/// The month card window: days left on the card and the diamonds the day's reward gives, a button
/// that takes the day's reward and one that buys the card through the SDK (the shop's month card
/// row, recharge type 4).
/// </summary>
public class MonthCardPanel : JallavanDialogBase
{
    private const int MonthCardRechargeType = 4;

    private GameObject closeBtn;
    private GameObject receiveBtn;
    private GameObject buyBtn;
    private UILabel labelLeftDay;
    private UILabel labelDiamond;

    protected override void Initialize()
    {
        base.Initialize();
        closeBtn = (GameObject)Find("Button_Back");
        receiveBtn = (GameObject)Find("ButtonReceive");
        buyBtn = (GameObject)Find("ButtonBuy");
        labelLeftDay = (UILabel)Find("LabelLeftDay");
        labelDiamond = (UILabel)Find("LabelDiamond");
        ((UILabel)Find("Label_Title")).text = LS.Str("recharge_month_card_04");

        UIEventListener.Get(closeBtn).onClick = OnCloseBtnClick;
        UIEventListener.Get(receiveBtn).onClick = OnReceiveBtnClick;
        UIEventListener.Get(buyBtn).onClick = OnBuyBtnClick;
        Messenger.AddListener(ShopEvent.BuyMonthCardSuccess.ToString(), UpdateInfo);
        Messenger.AddListener(ShopEvent.ReceiveMonthCardAward.ToString(), UpdateInfo);
    }

    protected override void Dispose()
    {
        Messenger.RemoveListener(ShopEvent.BuyMonthCardSuccess.ToString(), UpdateInfo);
        Messenger.RemoveListener(ShopEvent.ReceiveMonthCardAward.ToString(), UpdateInfo);
    }

    protected override void Show()
    {
        base.Show();
        UpdateInfo();
        ShopModel.Instance.CG_GET_MONTH_CARD_INFO();
    }

    private void UpdateInfo()
    {
        ShopData data = GlobalData.ShopData;
        labelLeftDay.text = data.leftDay.ToString();
        labelDiamond.text = data.canReceiveDiamond.ToString();
        // The day's reward is taken while the card runs; a card with no days left is bought again.
        receiveBtn.SetActive(data.isCanReceive == 1);
        buyBtn.SetActive(data.leftDay <= 0);
    }

    private void OnReceiveBtnClick(GameObject go)
    {
        if (GlobalData.ShopData.isCanReceive != 1)
        {
            return;
        }
        ShopModel.Instance.CG_RECEIVE_MONTH_CARD_REWARD();
    }

    private void OnBuyBtnClick(GameObject go)
    {
        foreach (ShopVo vo in GlobalData.ShopData.GetShopDatasByType())
        {
            if (vo.rechargeType == MonthCardRechargeType)
            {
                SingletonMono<SDKClass>.GetInstance().Pay(vo.MoneyConst, vo.Id);
                return;
            }
        }
    }

    private void OnCloseBtnClick(GameObject go)
    {
        Close();
    }
}
