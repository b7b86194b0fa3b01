/*
 * AlertPanel and LoadingAlertPanel are two identical layers. Each wraps the TipMessageAlert found
 * under "TipMessageAlertTip", initializes it and starts it hidden. Callers reach the dialog
 * through Alert, and CloseAllAlertPanel hides it again. ResourceProgress shows its update prompts
 * through the loading layer, via ApplicationGlobal.loadingAlert.
 */
using UnityEngine;

[CustomLuaClass]
public class AlertPanel : WindowLayerBase
{
    private TipMessageAlert tipMessageAlert;

    public override void Initialize()
    {

        tipMessageAlert = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<TipMessageAlert>(Find("TipMessageAlertTip") as GameObject, string.Empty);
        tipMessageAlert.Initialize();
        tipMessageAlert.gameObject.SetActive(false);
    }

    public TipMessageAlert Alert
    {
        get { return tipMessageAlert; }
    }

    public void CloseAllAlertPanel()
    {
        tipMessageAlert.gameObject.SetActive(false);
    }

    public override void Dispose()
    {
    }
}
[CustomLuaClass]
public class LoadingAlertPanel : WindowLayerBase
{
    private TipMessageAlert tipMessageAlert;
    public override void Initialize()
    {
        tipMessageAlert = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<TipMessageAlert>(Find("TipMessageAlertTip") as GameObject, string.Empty);
        tipMessageAlert.Initialize();
        tipMessageAlert.gameObject.SetActive(false);
    }

    public TipMessageAlert Alert
    {
        get { return tipMessageAlert; }
    }

    public void CloseAllAlertPanel()
    {
        tipMessageAlert.gameObject.SetActive(false);
    }

    public override void Dispose()
    {
    }
}
