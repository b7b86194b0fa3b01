using UnityEngine;

public class StealExchangePanel : JallavanDialogBase
{
    ExchangePanel exchangePanel;

    GameObject stealExchangeObj;
    /// <summary>
    /// Unregisters the shared panel's protocol listeners when the dialog goes away.
    /// </summary>
    protected override void Dispose()
    {
        base.Dispose();
        exchangePanel.RemoveEventListener(); 
    }
   
}
