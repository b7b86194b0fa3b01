/*
 * Two-tab mercenary dialog. One tab shows the player's own dispatched soldiers through
 * GangOwnMercenary; the other shows all gang mercenaries through GangMercenary. Initialize wraps
 * both tab objects, hooks the close and tab clicks, and subscribes to UPDATE_GETGANGCOMRADE, which
 * Dispose removes. Each tab switch asks GangController for fresh data and renders what GlobalData
 * holds at that moment. The gang list is drawn again when the update event arrives.
 */
using UnityEngine;
using Civil.Const;

public class GangMercenaryPanel : JallavanDialogBase
{
    private UIButton buttonClose;

    private GameObject ownTabObj;
    private GameObject gangTabObj;
    private GameObject ownMercenaryObj;
    private GameObject gangMercenaryObj;
    private UISprite spriteOwnMer;
    private UISprite spriteGangMer;
    private GangMercenary gangMercenary;
    private GangOwnMercenary gangOwnMercenary;

    /// <summary>
    /// False while the own tab is displayed and true while the gang tab is displayed. The click
    /// handlers and SetMercenaryList read it that way.
    /// </summary>
    private bool isOwnBtn;
    protected override void Initialize()
    {
        base.Initialize();
        buttonClose = Find("btnClose") as UIButton;
        ownTabObj = Find("Panel_OwnTroop") as GameObject;
        gangTabObj = Find("Panel_AllTroop") as GameObject;
        ownMercenaryObj = Find("OwnTroop") as GameObject;
        gangMercenaryObj = Find("AllTroop") as GameObject;
        spriteOwnMer = Find("Sprite_OwnTroop") as UISprite;
        spriteGangMer = Find("Sprite_AllTroop") as UISprite;
        Find("Label_Title").AsLabel().text = LS.Str("gang_mercenary");
        Find("Label_OwnTroop").AsLabel().text = LS.Str("gang_my_mercenary");
        Find("Label_AllTroop").AsLabel().text = LS.Str("gang_all_mercenary");

        gangOwnMercenary = ScriptManager.Instance.WrapperScriptBehaviour<GangOwnMercenary>(ownTabObj);
        // Gives the own tab a reference back to this dialog, which it passes on to its slot items.
        gangOwnMercenary.gangMercenary = this;
        gangOwnMercenary.Initialize();

        gangMercenary = ScriptManager.Instance.WrapperScriptBehaviour<GangMercenary>(gangTabObj);
        gangMercenary.Initialize();
        
        UIEventListener.Get(buttonClose.gameObject).onClick = OnButtonClose;
        UIEventListener.Get(ownMercenaryObj.gameObject).onClick = OnClickOwnMercenary;
        UIEventListener.Get(gangMercenaryObj.gameObject).onClick = OnClickGangMercenary;
        Messenger.AddListener(GangEvent.UPDATE_GETGANGCOMRADE.ToString(), SetMercenaryList);
    }

    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener(GangEvent.UPDATE_GETGANGCOMRADE.ToString(), SetMercenaryList);
    }

    protected override void Show()
    {
        base.Show();
        isOwnBtn = true;
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        // Every opening starts on the own tab.
        ShowOwnMercenary();
    }

    private void SetMercenaryList()
    {
        // Ignores updates that arrive while the dialog is hidden or the own tab is shown.
        if (gameObject.activeInHierarchy && isOwnBtn)
        {
            gangMercenary.SetGangMercenary();
        }
    }

    private void OnClickOwnMercenary(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Label_Switching);
        // Acts only while the gang tab is displayed, so clicking the tab that is already active
        // only plays the sound.
        if (!isOwnBtn)
        {
            return;
        }
        ShowOwnMercenary();
    }
    
    private void OnClickGangMercenary(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Label_Switching);
        // Acts only while the own tab is displayed.
        if (isOwnBtn)
        {
            return;
        }
        ShowMercenary();
    }

    private void ShowOwnMercenary()
    {  
        isOwnBtn = false;
        spriteOwnMer.spriteName = "bth-yeqian-b";
        spriteGangMer.spriteName = "bth-yeqian-a";

        // The request goes out before rendering, so the slots first show cached data;
        // GangOwnMercenary redraws on its own update events.
        GangGetMercenary();  //获得自己的士兵
        gangOwnMercenary.SetOwnMercenary(); //自己士兵
        gangMercenary.HideOwnMercenaryPanel();
    }

    private void ShowMercenary()
    {
        isOwnBtn = true;
        spriteGangMer.spriteName = "bth-yeqian-b";
        spriteOwnMer.spriteName = "bth-yeqian-a";

        // The list drawn here uses cached data, and SetMercenaryList redraws it when
        // UPDATE_GETGANGCOMRADE fires.
        GangGetAllMercenary(); //获得所有士兵
        gangOwnMercenary.HideMercenaryPanel();
        gangMercenary.SetGangMercenary();  //所有成员履历
    } 
    
    //获得军团武将
    private void GangGetMercenary()
    {
        GangController.Instance.CG_GANG_GET_MERCENARY();
    }

    private void GangGetAllMercenary()
    {
        GangController.Instance.CG_GET_GANG_MERCENARY();
    }

    private void OnButtonClose(GameObject go)
    {
        this.Close();
    }

   
}
