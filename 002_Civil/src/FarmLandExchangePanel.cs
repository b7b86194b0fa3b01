using UnityEngine;

public class FarmLandExchangePanel : JallavanDialogBase
{ 
     ExchangePanel exchangePanel;

     GameObject farmLandExchangeObj;
     /// <summary>
     /// Unregisters the shared panel's protocol listeners when the dialog goes away.
     /// </summary>
     protected override void Dispose()
     {
         base.Dispose();
         exchangePanel.RemoveEventListener();
     }

}
