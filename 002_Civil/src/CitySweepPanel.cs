/*
 * Dialog for sweeping a city once or ten times. Show fills in the city name, the ration cost and
 * the expected-output display, and the two buttons send a sweep request for the stored city.
 * Initialize subscribes ShowSweepResult to the GC_CITY_SWEEP message and Dispose removes it, so
 * results arrive through that message rather than from the button handlers.
 */
using UnityEngine;

public class CitySweepPanel : JallavanDialogBase
{
    private UIButton btnClose;
    private UIButton btnOnce;
    private UIButton btnMultiple;
    private UILabel lblName;
    private UILabel lblCost;
    private GameObject goObj;
    private Transform awardContainer;
    private CitySystemItemVo curCity;






    protected override void Initialize()
    {
        base.Initialize();
        btnClose = Find("Button_Back") as UIButton;
        btnOnce = Find("Button_One") as UIButton;
        btnMultiple = Find("Button_Ten") as UIButton;
        (Find("Sprite_Award_Label") as UILabel).text = LS.Str("citysweep_title");
        (Find("Button_One_Label") as UILabel).text = LS.Str("citysweep_one");
        (Find("Button_Ten_Label") as UILabel).text = LS.Str("citysweep_ten");

        lblName = Find("Label_Title") as UILabel;
        lblCost = Find("Label_Cost") as UILabel;

        awardContainer = (Find("Award_Container") as GameObject).transform;

        // Handlers are assigned, not added, so running this again replaces them rather than
        // stacking them.
        UIEventListener.Get(btnClose.gameObject).onClick = OnClose;
        UIEventListener.Get(btnOnce.gameObject).onClick = OnSweepOnce;
        UIEventListener.Get(btnMultiple.gameObject).onClick = OnSweepMultiple;
        Messenger.AddListener(CitySystemModuleEvent.GC_CITY_SWEEP.ToString(), ShowSweepResult);
    }

    /// <summary>
    /// Each sweep's runs are shown in the result panel, opened over this dialog the first time.
    /// </summary>
    private void ShowSweepResult()
    {
        SweepResultPanel panel = WindowStack.Instance.GetWindow(WindowResId.SweepResultPanel) as SweepResultPanel;
        if (panel == null)
        {
            panel = WindowStack.Instance.OpenWindow(WindowResId.SweepResultPanel, this, false) as SweepResultPanel;
        }
        panel.Show(0);
    }

    private void OnClose(GameObject go)
    {
        Close();
    }

    /// <summary>
    /// Time.time of the last accepted sweep click, shared by both sweep buttons.
    /// </summary>
    private float buttonOnClickTime;

    private bool canButtonOnClick(GameObject go)
    {
        // Rejects any click within one second of the last accepted one. For example, after a click
        // at 5.0 s, clicks until 6.0 s are ignored. Because the field starts at 0, clicks in the
        // first second of game time are also rejected.
        if (buttonOnClickTime + 1f > Time.time)
        {
            return false;
        }
        buttonOnClickTime = Time.time;
        return true;
    }

    private void OnSweepMultiple(GameObject go)
    {
        if (!canButtonOnClick(null))
            return;
        // Needs Show to have stored a city.
        CitySystemDataModel.Instance.CG_CITY_SWEEP(curCity.Id, 10);
    }

    private void OnSweepOnce(GameObject go)
    {
        if (!canButtonOnClick(null))
            return;
        CitySystemDataModel.Instance.CG_CITY_SWEEP(curCity.Id, 1);
    }

    public void Show(CitySystemItemVo city)
    {
        // A null city leaves the dialog's previous contents untouched.
        if (city == null)
        {
            return;
        }
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        curCity = city;
        lblName.text = curCity.BaseData.name;
        lblCost.text = LS.Str("file_cs_CitySweepPanelControl_0") + curCity.BaseData.sweep_ration;
        // Destroys the previous output display so only one sits under the award container.
        if (goObj != null)
            DestroyImmediate(goObj);

        goObj = OutputManager.Instance.CreatCenterInstancesByOutputId(awardContainer, curCity.BaseData.sweep_output_id.ToString(), true, true, 120, 120, -1);
    }

    protected override void Dispose()
    {
        Messenger.RemoveListener(CitySystemModuleEvent.GC_CITY_SWEEP.ToString(), ShowSweepResult);
    }
}
