/*
 * Fills the exchange slots from the goods list when the panel opens and again each time
 * CARD_LUCK_EXCHARGE is raised. The listener is removed in Dispose.
 */
using System.Collections.Generic;
using Civil.Const;
using UnityEngine;

public class GoldsteinExchangePanel : JallavanDialogBase
{

    public List<GoldsteinExchangeItem> goldsteinExchangeItems;

    protected override void Initialize()
    {
        base.Initialize();
        allowMaskClick = true;
        UpdateItemInfo();
        Messenger.AddListener(CardSystemEvent.CARD_LUCK_EXCHARGE.ToString(), UpdateItemInfo);
    }

    private void UpdateItemInfo()
    {
        if (GlobalData.GoldsteinExchangeData.goodsDatas != null && GlobalData.GoldsteinExchangeData.goodsDatas.Count > 0)
        {
            // Goods are matched to children ExchangeCard1, ExchangeCard2 and so on in list order,
            // so each goods entry needs a slot with that name. Each refresh calls the slot's
            // Initialize again, which finds its widgets and assigns its click handlers anew.
            int index = 1;
            foreach (var data in GlobalData.GoldsteinExchangeData.goodsDatas)
            {
                var goldsteinexchange = Find("ExchangeCard" + index) as GoldsteinExchangeItem;

                goldsteinexchange.Initialize();
                goldsteinexchange.UpdateItem(data);

                index++;
            }
        }
    }

    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener(CardSystemEvent.CARD_LUCK_EXCHARGE.ToString(), UpdateItemInfo);
    }

    protected override void Show()
    {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
    }

    private void OnClickClose(GameObject go)
    {
        Close();
    }

}
