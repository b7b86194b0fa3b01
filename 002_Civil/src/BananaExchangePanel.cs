using UnityEngine;


public class BananaExchangePanel :JallavanDialogBase
{
    private ExchangePanel exchangePanel;
    private GameObject bananaExpanelObj;

    protected override void Initialize()
    {
        base.Initialize();
        bananaExpanelObj = Find("ExchangePanel") as GameObject;
        exchangePanel = ScriptManager.Instance.WrapperScriptBehaviour<ExchangePanel>(bananaExpanelObj, "");
        exchangePanel.SetData(ExchangePanel.ExchangeType.Banana);
        exchangePanel.InitEventListener();
        exchangePanel.SetCloseCallback(Close);
    }

    protected override void Dispose()
    {
        base.Dispose();
        exchangePanel.RemoveEventListener();
    }

}
