/*
 * Wraps its discoveryObj child in a DiscoveryManager, links that manager back to this dialog and
 * initializes it. SetCityId plays a popup sound and passes the city id on to the manager.
 */
using UnityEngine;

public class CityDiscoveryPanel : JallavanDialogBase
{
    private GameObject discoveryPanel;
    private DiscoveryManager discoveryManager;
    protected override void Initialize()
    {
        base.Initialize();
        discoveryPanel = Find("discoveryObj") as GameObject;
        discoveryManager = ScriptManager.Instance.WrapperScriptBehaviour<DiscoveryManager>(discoveryPanel, string.Empty);
        discoveryManager.cityDiscoveryPanel = this;
        discoveryManager.Initialize();
    }

    public void SetCityId(int cityId)
    {
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        discoveryManager.SetCityId(cityId);
    }
}
