/*
 * Drives a network-status overlay with four states: hidden, a brief busy icon, an auto-reconnect
 * spinner, and a manual-reconnect box with a button. Every public Show/Hide call goes through
 * SetState, which ignores repeats and then updates each sub-panel and the NGUI camera event masks
 * in a fixed order. The busy icon and the spinner are hidden by delayed coroutines after their
 * state is left, so they linger briefly. The fail box hides at once and drops its stored button
 * callback.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ReConnectDialog : WindowLayerBase
{
    /// <summary>
    /// The first member, HideAll, is the default value, so a new dialog's state field already reads
    /// HideAll.
    /// </summary>
    public enum State
    {
        HideAll,
        Busy,
        AutoReconnect,
        AutoReconnectFail,
    }

    private GameObject autoReconnectFailBtn;
    private GameObject autoReconnecting;
    private GameObject autoReconnectFailed;
    private GameObject busyTip;

    private UILabel lblTip;
    private UILabel lblReconner;
    private UILabel labelReconnent;
    private UILabel lblText;

    /// <summary>
    /// Set only by ShowMannualConnect and cleared whenever the state is anything other than
    /// AutoReconnectFail, so the button runs a callback only while the fail box is shown.
    /// </summary>
    private System.Action reconnectFailBtnFun;
    private State state;

    private static Logger logger;

    public override void Initialize()
    {
        autoReconnecting = transform.FindChild("Loading").gameObject;
        busyTip = transform.Find("TopLeft/NetExceptionIcon").gameObject;
        autoReconnectFailed = transform.FindChild("Conatiner").gameObject;
        lblTip = transform.FindChild("Conatiner/lblText").GetComponent<UILabel>();
        lblTip.text = LS.Str("reconnect_changshi");
        autoReconnectFailBtn = transform.FindChild("Conatiner/ReConnectBtn").gameObject;
        lblReconner = transform.FindChild("Conatiner/ReConnectBtn/Label").GetComponent<UILabel>();
        lblReconner.text = LS.Str("reconnect_chonglian");
        labelReconnent = transform.FindChild("Loading/Label").GetComponent<UILabel>();
        labelReconnent.text = LS.Str("reconnect_chonglianzhong");
        lblText = transform.FindChild("Conatiner/Sprite/TitleLabel").GetComponent<UILabel>();
        lblText.text = LS.Str("queren_12");
        UIEventListener.Get(autoReconnectFailBtn).onClick = clickHandler;
        // SetState returns early when the state is unchanged, and state already defaults to
        // HideAll, so this call does not toggle any child object.
        SetState(State.HideAll);
    }

    public override void Dispose()
    {
    }

    void clickHandler(GameObject go)
    {
        if (reconnectFailBtnFun != null)
            reconnectFailBtnFun();
    }

    /// <summary>
    /// this panel show when network trigger busy state,it will shown for a few seconds then close.
    /// </summary>
    public void ShowBusy()
    {
        SetState(State.Busy);
    }

    void SetState(State state)
    {
        // Repeated calls for the current state do nothing, so coroutines are not restarted and the
        // layer masks are not reapplied.
        if (this.state == state)
            return;
        this.state = state;
        // Each handler reads the field assigned just above, so the assignment must come first.
        BusyTipDeal();
        AutoReconectionPanelDeal();
        AutoReconnectFailPanelDeal();
        LayerDeal();
    }

    /// <summary>
    /// this panel shown while in auto reconnection state,the button can't be clicked.and the background is transparent.
    /// </summary>
    public void ShowAutoConnection()
    {
        SetState(State.AutoReconnect);
    }

    /// <summary>
    /// this panel shown when can't reconnect automatic,user should relogin by touch the button.
    /// </summary>
    /// <param name="clickConnect">user click connect event</param>
    public void ShowMannualConnect(System.Action clickConnect)
    {
        // The callback is stored before SetState, so it is replaced even when the dialog is
        // already in the fail state and SetState returns early.
        reconnectFailBtnFun = clickConnect;
        SetState(State.AutoReconnectFail);
    }

    /// <summary>
    /// hide all state of connections dialog;
    /// </summary>
    public void HideAll()
    {
        SetState(State.HideAll);
    }

    // deal with busy tip ui panel
    void BusyTipDeal()
    {
        if (state == State.Busy)
        {
            // Stopping by name cancels any pending hide from an earlier exit from Busy, so
            // re-entering Busy within 2 seconds keeps the icon visible.
            StopCoroutine("HideBusyTip");
            busyTip.SetActive(true);
        }
        else
        {
            // This runs on every change to a non-Busy state. Example: Busy then HideAll leaves the
            // icon on screen for 2 more seconds.
            StartCoroutine("HideBusyTip");
        }
    }

    IEnumerator HideBusyTip()
    {
        yield return new WaitForSeconds(2f);
        busyTip.SetActive(false);
    }

    // auto reconnection panel set active
    private void AutoReconectionPanelDeal()
    {
        if (state == State.AutoReconnect)
        {
            StopCoroutine("HideAutoReconnectPanel");
            autoReconnecting.SetActive(true);
        }
        else
        {
            // Leaving AutoReconnect keeps the spinner for 1 more second. Entering AutoReconnect
            // again within that second stops this coroutine.
            StartCoroutine("HideAutoReconnectPanel");
        }
    }

    IEnumerator HideAutoReconnectPanel()
    {
        yield return new WaitForSeconds(1);
        autoReconnecting.SetActive(false);
    }

    // auto reconect fail panel handle
    void AutoReconnectFailPanelDeal()
    {
        if (state == State.AutoReconnectFail)
        {
            autoReconnectFailed.SetActive(true);
        }
        else
        {
            // The callback is cleared when this box is hidden, so a later click cannot run a
            // callback from an earlier manual-reconnect request.
            reconnectFailBtnFun = null;
            autoReconnectFailed.SetActive(false);
        }
    }

    /// <summary>
    /// 界面展示事件，需将背景层级调为最高，使得界面中断时背景挡住其他操作
    /// </summary>
    void LayerDeal()
    {
        if (state == State.AutoReconnect)
        {
            // A mask of -1 lets both cameras send events to every layer while reconnecting or
            // waiting for the manual retry.
            ShowAllLayer();
        }
        else if (state == State.AutoReconnectFail)
        {
            ShowAllLayer();
        }
        else if (state == State.Busy)
        {
            // Busy and HideAll both restore the mask that normal play uses.
            RecoverOldLayer();
        }
        else
        {
            RecoverOldLayer();
        }
    }

    /// <summary>
    /// Sets the event mask of the UICamera found at the given path.
    /// </summary>
    void SetCamera(string path, int value)
    {
        // GameObject.Find returns only active objects, and a missing camera or missing UICamera
        // component is skipped without error.
        GameObject camera = GameObject.Find(path);
        if (camera != null)
        {
            UICamera nguiCamera = camera.GetComponent<UICamera>();
            if (nguiCamera != null)
            {
                nguiCamera.eventReceiverMask = value;
            }
        }
    }

    void ShowAllLayer()
    {
        SetCamera("UI Root/Camera", -1);
        SetCamera("DraggableCamera", -1);
    }

    void RecoverOldLayer()
    {
        // While the guide is running, input is limited to layer 20 (mask 1 << 20). Otherwise every
        // layer is enabled again.
        if (GlobalData.GuideNewData.IsDoing)
        {
            SetCamera("UI Root/Camera", 1 << 20);
            SetCamera("DraggableCamera", 1 << 20);
        }
        else
        {
            SetCamera("UI Root/Camera", -1);
            SetCamera("DraggableCamera", -1);
        }
    }
}
