/*
 * Hosts the conquest view. Initialize wraps the child view control and links it back to this
 * panel, and every enable restarts the view's season-effect coroutine. Show picks a request from
 * the manager's flags: without isFirstRequest it sends CG_QUALIFYING_INFO, and with isFirstRequest
 * it sends CG_QUALIFYING_DATA only if isMatch is set. Back clears the ephemeral data and sets
 * isMatch, so after the next Show with isFirstRequest set the data is requested again.
 */
using UnityEngine;

public class QualifyingPanel : DomamolDialogBase {
    private UIButton backBtn;
    private GameObject conquestPanelObj;
    public QualifyingViewControl conquestViewControl;

    protected override void Initialize() {
        base.Initialize();

        conquestPanelObj = Find("conquestView") as GameObject;
        conquestViewControl = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<QualifyingViewControl>(conquestPanelObj, string.Empty);
        // The back-link is set before the view control's Initialize runs.
        conquestViewControl.qualifyingPanel = this;
        conquestViewControl.Initialize();

        backBtn = Find("btnBack") as UIButton;
        UIEventListener.Get(backBtn.gameObject).onClick += OnClickBack;
    }

    protected override void OnEnable() {
        base.OnEnable();
        StartCoroutine(conquestViewControl.SetSeasonEffect());
    }

    protected override void Show() {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_First_Window);
       
        if (GlobalData.QualifyingMng.isFirstRequest) {
            if (GlobalData.QualifyingMng.isMatch) {
                QualifyingModel.Instance.CG_QUALIFYING_DATA();
                GlobalData.QualifyingMng.isMatch = false;
            }
        } else {
            GlobalData.QualifyingMng.isMatch = false;
            QualifyingModel.Instance.CG_QUALIFYING_INFO();
        }
    }

    private void OnClickBack(GameObject go) {
        GlobalData.QualifyingMng.ClearEphemeralData();

        GlobalData.QualifyingMng.isMatch = true;
        Close();
    }
}
