/*
 * Dialog that hosts an ExchangePanel in Farm mode, closes itself from the panel's back button and
 * removes the panel's listeners on dispose.
 */
using UnityEngine;

public class FarmLandExchangePanel : JallavanDialogBase
{ 
     ExchangePanel exchangePanel;

     GameObject farmLandExchangeObj;

     protected override void Initialize()
     {
         base.Initialize();
         farmLandExchangeObj = Find("ExchangePanel") as GameObject;
         exchangePanel = ExchangePanel.Attach(farmLandExchangeObj, ExchangePanel.ExchangeType.Farm, Close);
     }

     protected override void Dispose()
     {
         base.Dispose();
         exchangePanel.RemoveEventListener();
     }

}
