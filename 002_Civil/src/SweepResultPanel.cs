/*
 * Shows a sweep's results one row per run, then offers confirm and sweep-again buttons. Show
 * resets the list and calls CheckSweep for the first row. Each ShowSweepResult broadcast runs
 * CheckSweep again, adding the next SweepDictionary row below the previous one until curCount rows
 * exist; then it reveals the buttons. The again buttons send a request chosen by sweepType.
 * Confirm closes the panel, then runs a custom callback or opens the reward panel.
 */
using System;
using UnityEngine;

public class SweepResultPanel : JallavanDialogBase
{
    private float panelHeight;
    /// <summary>
    /// Time.time of the last accepted button press, for the 1 s throttle.
    /// </summary>
    private float buttonOnClickTime;

    // 扫荡类型
    private int sweepType = 0;

    private int curCount;
    /// <summary>
    /// Rows shown so far, and the last SweepDictionary key read; keys run from 1 to curCount.
    /// </summary>
    private byte index = 0;
    /// <summary>
    /// y position for the next row.
    /// </summary>
    private float lastItemHeight;
    private CitySweepAwardItemControl lastItemControl;

    private UIButton buttonCertain, btnOnceAgain, btnTenAgain;
    private UILabel labelBtn;
    private GameObject container, dragContainer;
    private UIScrollView panelAwardScrollview;

    private Action customCertainCall;

    protected override void OnEnable()
    {
        base.OnEnable();
    }

    protected override void Initialize()
    {
        base.Initialize();

        panelAwardScrollview = Find("Panel_Award") as UIScrollView;

        buttonCertain = Find("Button_Certain") as UIButton;
        (Find("Button_Certain_Label") as UILabel).text = LS.Str("common_ok");

        btnOnceAgain = Find("Button_Once_Again") as UIButton;
        btnTenAgain = Find("Button_Ten_Again") as UIButton;
        (Find("Button_Once_Again_Label") as UILabel).text = LS.Str("cruciata_wipe_out_one");
        labelBtn = (Find("Button_Ten_Again_Label") as UILabel);
        labelBtn.text = LS.Str("cruciata_wipe_out_five");
        container = Find("Panel_Award_Container") as GameObject;
        (Find("Label_Title") as UILabel).text = LS.Str("cruciata_wipe_out_result");

        dragContainer = Find("Container") as GameObject;

        panelHeight = panelAwardScrollview.GetComponent<UIPanel>().height;

        ///按钮
        UIEventListener.Get(buttonCertain.gameObject).onClick += OnCertain;
        UIEventListener.Get(btnOnceAgain.gameObject).onClick += OnOnceAgain;
        UIEventListener.Get(btnTenAgain.gameObject).onClick += OnTenAgain;

        Messenger.AddListener(CitySystemModuleEvent.ShowSweepResult.ToString(), CheckSweep);
    }

    protected override void Dispose()
    {
        base.Dispose();

        Messenger.RemoveListener(CitySystemModuleEvent.ShowSweepResult.ToString(), CheckSweep);
    }

    /// <summary>
    /// 按钮事件频率
    /// </summary>
    private bool canButtonOnClick(GameObject go)
    {
        if (buttonOnClickTime + 1.0f > Time.time)
        {
            return false;
        }
        else
        {
            buttonOnClickTime = Time.time;
            return true;
        }
    }

    /// <summary>
    /// City sweeps repeat 10 runs; cruciata and big sail sweeps repeat 5, each for the target
    /// stored in its own global data. Other sweepType values do nothing.
    /// </summary>
    void OnTenAgain(GameObject go)
    {
        if (!canButtonOnClick(null)) return;

        if (sweepType == 0)
        {
            CitySystemDataModel.Instance.CG_CITY_SWEEP(GlobalData.CitySystemVo.SweepCity, 10);
        }
        else if (sweepType == 1)
        {
            CruciataModel.Instance.CG_SWEEP(GlobalData.CruciataVO.selectFortId, 5);
        }
        else if (sweepType == 2)
        {
            BigSailModel.Instance.CG_CHANNEL_SWEEP(GlobalData.BigSailVO.selectFortId, 5);
        }
    }

    void OnOnceAgain(GameObject go)
    {
        if (!canButtonOnClick(null)) return;

        if (sweepType == 0)
        {
            CitySystemDataModel.Instance.CG_CITY_SWEEP(GlobalData.CitySystemVo.SweepCity, 1);
        }
        else if (sweepType == 1)
        {
            CruciataModel.Instance.CG_SWEEP(GlobalData.CruciataVO.selectFortId, 1);
        }
        else if (sweepType == 2)
        {
            BigSailModel.Instance.CG_CHANNEL_SWEEP(GlobalData.BigSailVO.selectFortId, 1);
        }
    }

    public void SetCertainCallback(Action certainAction)
    {
        customCertainCall = certainAction;
    }

    /// <summary>
    /// Close runs first either way. Without a custom callback, the reward panel opens under this
    /// panel's parent window, or this panel when it has none, and OnSweepOver is broadcast.
    /// </summary>
    void OnCertain(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
        Close();

        if (customCertainCall != null)
        {
            customCertainCall();
        }
        else
        {
            // 弹出扫荡奖励界面
            WindowStack.Instance.OpenWindow(WindowResId.SweepAwardPanel, ParentWindow == null ? this : ParentWindow, false);

            // 发送扫荡完成消息
            Messenger.Broadcast(CardSystemEvent.OnSweepOver.ToString());
        }
    }

    public void Show(int type = 0)
    {
        AudioManager.Play(AudioEnum.Audio_Popup_Window);

        sweepType = type;

        curCount = GlobalData.CitySystemVo.SweepDictionary.Count;

        // With no results, Show returns before clearing, so earlier rows and buttons stay as they
        // were.
        if (curCount == 0)
        {
            return;
        }

        // Buttons and the drag area stay hidden until CheckSweep has placed the last row.
        buttonCertain.gameObject.SetActive(false);
        btnOnceAgain.gameObject.SetActive(false);
        btnTenAgain.gameObject.SetActive(false);

        dragContainer.SetActive(false);

        // 索引
        index = 0;
        lastItemHeight = 0f;
        lastItemControl = null;

        for (var i = container.transform.childCount; i > 0; i--)
        {
            DestroyImmediate(container.transform.GetChild(0).gameObject);
        }

        CheckSweep();

        if (sweepType == 0)
        {
            // Set after CheckSweep, replacing the label text from Initialize.
            labelBtn.text = LS.Str("file_cs_CityResultPanelControl_0");
        }
        else if (sweepType == 1 || sweepType == 2)
        {
            labelBtn.text = LS.Str("file_cs_CityResultPanelControl_1");
        }
    }

    /// <summary>
    /// 检测扫荡
    /// </summary>
    private void CheckSweep()
    {
        if (index < curCount)
        {
            // The previous row's height is final only now, after its animation sent ShowSweepResult.
            if (lastItemControl != null)
            {
                lastItemHeight = lastItemControl.itemHeight + lastItemControl.transform.localPosition.y;
            }
            var item = ResourceLoader.Instantiate("UI/CitySweep/SweepAwardItem", container);

            // Each row sits at the previous row's itemHeight plus its y; the first row sits at 0.
            item.transform.localPosition = new Vector3(0f, lastItemHeight);

            var itemControl = item.AddMissingComponent<CitySweepAwardItemControl>();
            itemControl.Show(GlobalData.CitySystemVo.SweepDictionary[++index]);

            lastItemControl = itemControl;

            // The first row resets the view and rows two and three leave it. From row four on, the
            // view resets and then moves by content height minus panel height plus 20. Example:
            // 700 tall content in a 500 tall panel moves by (0, 220).
            if (index == 1)
            {
                panelAwardScrollview.ResetPosition();
            }
            else if (index > 3)
            {
                panelAwardScrollview.ResetPosition();

                panelAwardScrollview.MoveRelative(new Vector3(0f, panelAwardScrollview.bounds.size.y - panelHeight + 20f));
            }
        }
        else
        {
            // 根据扫荡次数，当次数为1时，显示扫荡一次按钮，否则显示10次按钮
            buttonCertain.gameObject.SetActive(true);
            // A one-run result offers sweeping once; more runs offer the repeat button instead.
            if (curCount == 1)
            {
                btnOnceAgain.gameObject.SetActive(true);
            }
            else
            {
                btnTenAgain.gameObject.SetActive(true);
            }

            dragContainer.SetActive(true);
        }
    }
}
