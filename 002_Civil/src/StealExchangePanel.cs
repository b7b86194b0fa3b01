/*
 * Dialog that hosts an ExchangePanel in Steal mode, closes itself from the panel's back button and
 * removes the panel's listeners on dispose.
 */
using UnityEngine;

public class StealExchangePanel : JallavanDialogBase
{
    ExchangePanel exchangePanel;

    GameObject stealExchangeObj;

    protected override void Initialize()
    {
        base.Initialize();
        stealExchangeObj = Find("ExchangePanel") as GameObject;
        exchangePanel = ExchangePanel.Attach(stealExchangeObj, ExchangePanel.ExchangeType.Steal, Close);
    }

    protected override void Dispose()
    {
        base.Dispose();
        exchangePanel.RemoveEventListener(); 
    }
   
}
