using UnityEngine;


public class BananaExchangePanel :JallavanDialogBase
{
    private ExchangePanel exchangePanel;
    private GameObject bananaExpanelObj;
    /// <summary>
    /// exchangePanel is never assigned in this class, so this call needs it set elsewhere.
    /// </summary>
    protected override void Dispose()
    {
        base.Dispose();
        exchangePanel.RemoveEventListener();
    }

}
