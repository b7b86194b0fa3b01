/*
 * Embeds the shared exchange view in this dialog. Initialize attaches it in banana mode with Close
 * as its callback, and Dispose detaches its event listeners.
 */
using UnityEngine;


public class BananaExchangePanel :JallavanDialogBase
{
    private ExchangePanel exchangePanel;
    private GameObject bananaExpanelObj;

    protected override void Initialize()
    {
        base.Initialize();
        bananaExpanelObj = Find("ExchangePanel") as GameObject;
        exchangePanel = ExchangePanel.Attach(bananaExpanelObj, ExchangePanel.ExchangeType.Banana, Close);
    }

    protected override void Dispose()
    {
        base.Dispose();
        exchangePanel.RemoveEventListener();
    }

}
