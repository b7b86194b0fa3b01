/*
 * Drives the main gang screen. Initialize looks up its labels, toggles and buttons and fills the
 * labels with localized text. It shows or hides the war toggle from a common config value, wraps
 * the hall and chat children as GangHall and GangChat with a back-reference to this panel, and
 * binds every click handler. Most handlers open another window through WindowStack with this panel
 * as parent. The war flow instead opens sign-up or war windows under gangPanel, chosen by the
 * GangWarBattleState passed to OpenGangWar. ShowDismiss starts a once-per-second loop in Update
 * that asks the hall to refresh its notice, and a lazily created effect on the war toggle is shown
 * or hidden alongside the war windows.
 */
using UnityEngine;

public class GangMainPanel : JallavanDialogBase {
    /* ------------------------- < Fields > ------------------------- */
    public GangPanel gangPanel;

	public GangHall gangHall;

	public GangChat gangChat;
    private GameObject gangHallObj;
	private GameObject chatObj;
    /// <summary>
    /// Created on the first ShowGangEffect call with isApply true and kept for reuse afterwards;
    /// null until then.
    /// </summary>
    private GameObject effectGoObj;
    private UILabel lableTitle;

    private UIButton closeBtn;
	private UIToggle toggleLevelUp;
    private UIToggle toggleShop;
    private UIToggle toggleMission;
    private UIToggle toggleMercenary;
    private UIToggle toggleWar;
    private UIButton buttonExplain;
    private UIButton buttonApply;
    private UIButton buttonMember;
    private UIButton buttonOtherGang;

    private UILabel labelLevelUp;

    private UILabel labelShop;
    private UILabel labelMission;
    private UILabel labelMercenary;
    private UILabel labelWar;
    private UILabel labelExplain;
    private UILabel labelApply;
    private UILabel labelMember;
    private UILabel labelOtherGang;

    /// <summary>
    /// Set by ShowDismiss; while true, Update asks the hall to refresh its notice about once a
    /// second.
    /// </summary>
    public bool showDissmissTime;
    /// <summary>
    /// Seconds accumulated since the last notice refresh; reset to 0 on each refresh.
    /// </summary>
    private float spanTime;

    /// <summary>
    /// Set when the war toggle is clicked, just before the war state is requested; this class never
    /// resets it.
    /// </summary>
    public bool isRequestOpenGangWar;

    /// <summary>
    /// 开启公会战
    /// </summary>
    private bool kaiqi_gonghuizhan = true;

    /* ------------------------- < Method > ------------------------- */
    protected override void Initialize()
    {
        base.Initialize();

        lableTitle = this.Find("Label_Title") as UILabel;
        lableTitle.text = LS.Str("file_cs_maingonghui");
        closeBtn = this.Find("Button_Back") as UIButton;

		toggleLevelUp = this.Find("SpriteUpIcon") as UIToggle;
		toggleShop = this.Find("ButtonShop") as UIToggle;
		toggleMission = this.Find("ButtonMission") as UIToggle;
        toggleMercenary = this.Find("ButtonMercenary") as UIToggle;
		toggleWar = this.Find("ButtonWar") as UIToggle;
		buttonExplain = this.Find("ButtonExplain") as UIButton;
		buttonApply = this.Find("ButtonApply") as UIButton;
		buttonMember = this.Find("ButtonMember") as UIButton;
		buttonOtherGang = this.Find("ButtonOtherGang") as UIButton;

        labelLevelUp = this.Find("LabelUpGang") as UILabel;
        labelLevelUp.text = LS.Str("gang_xinxi05");

        labelShop = this.Find("LabelShop") as UILabel;
        labelShop.text = LS.Str("gang_gongneng01");

        labelMission = this.Find("LabelMission") as UILabel;
        labelMission.text = LS.Str("gang_gongneng02");

        labelMercenary = this.Find("LabelMercenary") as UILabel;
	    labelMercenary.text = LS.Str("gang_gongneng03");

        labelWar = this.Find("LabelWar") as UILabel;
        labelWar.text = LS.Str("gang_gongneng04");

        labelExplain = this.Find("LabelExplain") as UILabel;
        labelExplain.text = LS.Str("gang_gongneng05");

        labelApply = this.Find("LabelApply") as UILabel;
        labelApply.text = LS.Str("gang_gongneng06");

        labelMember = this.Find("LabelMember") as UILabel;
        labelMember.text = LS.Str("gang_gongneng07");

        labelOtherGang = this.Find("LabelOtherGang") as UILabel;
        labelOtherGang.text = LS.Str("gang_gongneng08");

	    // Must run after toggleWar has been found above, because it switches that object's
	    // visibility.
	    StartGangWar();

        gangHallObj = this.Find("GangHall") as GameObject;
		chatObj = this.Find("Chat") as GameObject;

		// Each child is given this panel before its Initialize runs, so its setup can already
		// reach back to the main panel.
		gangHall = ScriptManager.Instance.WrapperScriptBehaviour<GangHall>(gangHallObj);
		gangHall.gangMainPanel = this;
		gangHall.Initialize();
		gangChat = ScriptManager.Instance.WrapperScriptBehaviour<GangChat>(chatObj);
		gangChat.gangMainPanel = this;
		gangChat.Initialize();

        buttonApply.gameObject.AddComponent<RedTipsGang>();

	    // When the gang data asks to go straight to the war, the war window opens at once in the
	    // Zhandou state with isApply true, before the click handlers below are bound.
	    if (GlobalData.GangDataMng.isGoToGangWar)
	    {
			GangWar gangWar= WindowStack.Instance.OpenWindow(WindowResId.GangWarPanel, this, false) as GangWar;
	        gangWar.Show(GangWarBattleState.Zhandou, true);
	    }

		UIEventListener.Get(toggleLevelUp.gameObject).onClick = this.OnLevelUpClick;
        UIEventListener.Get(toggleShop.gameObject).onClick = this.OnShopClick;
		UIEventListener.Get(toggleMission.gameObject).onClick = this.OnMissionClick;
        UIEventListener.Get(toggleMercenary.gameObject).onClick = this.OnMercenaryClick;
        UIEventListener.Get(toggleWar.gameObject).onClick = this.OnWarClick;
        UIEventListener.Get(buttonExplain.gameObject).onClick = this.OnExplainClick;
        UIEventListener.Get(buttonApply.gameObject).onClick = this.OnApplyListClick;
        UIEventListener.Get(buttonMember.gameObject).onClick = this.OnMemberClick;
        UIEventListener.Get(buttonOtherGang.gameObject).onClick = this.OnOtherGangClick;
        UIEventListener.Get(closeBtn.gameObject).onClick = this.OnCloseBtnClick;
    }

    protected override void Update()
    {
        if (showDissmissTime)
        {
            // Time accumulates only while showDissmissTime is on. Once past one second the notice
            // refreshes and the counter restarts at zero, dropping any fraction beyond the second.
            spanTime += Time.deltaTime;
            if (spanTime > 1.0f)
            {
                gangHall.RefreshNoticeIfDimiss();
                spanTime = 0;
            }
        }
    }

    /// <summary>
    /// 是否开启公会战
    /// </summary>
    private void StartGangWar()
    {
        // Only the value 1 turns the war entry on; any other value, including 0, hides the war
        // toggle.
        int value = GlobalData.CommonValue.GetInt(2062003);

        kaiqi_gonghuizhan = value == 1 ? true : false;

		if (kaiqi_gonghuizhan)
		{
            toggleWar.gameObject.SetActive(true);
		}
        else
        {
            toggleWar.gameObject.SetActive(false);
        }
    }
  
    private void OnCloseBtnClick(GameObject go)
    {
        // gangPanel is never assigned in this class, so it must be set from outside before the
        // back button is used.
        gangPanel.Close();
        base.Close();
    }

    private void OnLevelUpClick(GameObject go)
    {
        // Checks run in order: a gang already at max level is rejected first, then a Job of 0 is
        // rejected, and only otherwise does the level-up window open.
        GangMyVo gangMyVo = GlobalData.GangDataMng.GetGangInfo();
        bool isMax = GlobalData.GangDataMng.IsMaxLevel(gangMyVo.Level);
        if (isMax)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_yijingshizuigaoji"));
        }
        else if (gangMyVo.Job == 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_niquanxianbugou"));
        }
        else
        {
            WindowStack.Instance.OpenWindow(WindowResId.GangLevelUpPanel, this, false);
        }
    }

    private void OnShopClick(GameObject go)
    {
        WindowStack.Instance.OpenWindow(WindowResId.GangShopPanel, this, false);
    }

    private void OnMissionClick(GameObject go)
    {
        WindowStack.Instance.OpenWindow(WindowResId.GangMissionPanel, this, false);
    }

    private void OnMercenaryClick(GameObject go)
    {
        WindowStack.Instance.OpenWindow(WindowResId.GangMercenaryPanel, this, false);
    }

    private void OnWarClick(GameObject go)
    {
        // No window opens here; the flag records that the player asked for the war, and the state
        // is requested through GangController.CG_GET_GANG_WAR_STATE.
        isRequestOpenGangWar = true;
        GangController.Instance.CG_GET_GANG_WAR_STATE();
    }

    private void OnExplainClick(GameObject go)
    {
       // The help window's content is filled by GangHelpSet right after it opens.
       GangHelpPanel panel=  WindowStack.Instance.OpenWindow(WindowResId.GangHelpPanel, this, false) as GangHelpPanel;
       panel.GangHelpSet();
    }

    private void OnApplyListClick(GameObject go)
    {
        WindowStack.Instance.OpenWindow(WindowResId.GangRequestPanel, this, false);
    }

    private void OnMemberClick(GameObject go)
    {
        WindowStack.Instance.OpenWindow(WindowResId.GangMemberPanel, this, false);
    }

    private void OnOtherGangClick(GameObject go)
    {
        WindowStack.Instance.OpenWindow(WindowResId.GangOtherPanel, this, false);
    }

    // 显示解散时间
    public void ShowDismiss()
    {
        // Turns on the timed refresh in Update and also refreshes once immediately, so the notice
        // does not wait for the first second to pass.
        showDissmissTime = true;
        gangHall.RefreshNoticeIfDimiss();
    }


    /// <summary>
    /// 打开公会战讨伐窗口
    /// </summary>
    public void OpenGangWar(GangWarBattleState gangWarBattleState,bool isApply)
    {
        // Both windows are looked up once before the switch. In each case an already open sign-up
        // window is closed and reopened, so its state is set afresh.
        WindowBase gw = WindowStack.Instance.GetWindow(WindowResId.GangWarSignUpPanel);
        WindowBase g = WindowStack.Instance.GetWindow(WindowResId.GangWarPanel);
        switch (gangWarBattleState)
        {

            //报名期
            case GangWarBattleState.Baoming:
                if (gw != null)
                {
                    WindowStack.Instance.CloseWindow(WindowResId.GangWarSignUpPanel);
                }
                // The window is opened under gangPanel rather than this panel. The second SetState
                // argument is false only in this Baoming case and true in the other three.
                GangWarSignUp gangWarSignUp =
                    WindowStack.Instance.OpenWindow(WindowResId.GangWarSignUpPanel, this.gangPanel, false) as GangWarSignUp;
                gangWarSignUp.SetState(isApply, false, GangWarBattleState.Baoming);
                HideGangEffect();
                break;

          //匹配期
            case GangWarBattleState.BaomingJieshu:

                if (gw != null)
                {
                    WindowStack.Instance.CloseWindow(WindowResId.GangWarSignUpPanel);
                }
                gangWarSignUp =
                    WindowStack.Instance.OpenWindow(WindowResId.GangWarSignUpPanel, this.gangPanel, false) as GangWarSignUp;
                gangWarSignUp.SetState(isApply, true, GangWarBattleState.BaomingJieshu);
                HideGangEffect();
                break;


            //讨伐期间
            case GangWarBattleState.Zhandou:
                // With isApply true, both the war and sign-up windows are closed before
                // GangWarPanel opens, leaving one war window. Otherwise the sign-up window opens
                // in the Zhandou state with isApply passed as false.
                if (isApply)
                {
                    if (g != null)
                    {
                        WindowStack.Instance.CloseWindow(WindowResId.GangWarPanel);
                    }
                    if (gw != null)
                    {
                        WindowStack.Instance.CloseWindow(WindowResId.GangWarSignUpPanel);
                    }
                    GangWar gangWar =
                    WindowStack.Instance.OpenWindow(WindowResId.GangWarPanel, this.gangPanel, false) as GangWar;
                    gangWar.Show(gangWarBattleState, isApply);
                    ShowGangEffect(false);
                }
                else//打开讨伐期界面
                {
                    if (gw != null)
                    {
                        WindowStack.Instance.CloseWindow(WindowResId.GangWarSignUpPanel);
                    }
                    gangWarSignUp =
                    WindowStack.Instance.OpenWindow(WindowResId.GangWarSignUpPanel, this.gangPanel, false) as GangWarSignUp;
                    gangWarSignUp.SetState(false, true, GangWarBattleState.Zhandou);
                    HideGangEffect();
                }
                break;
            //离开期间
            case GangWarBattleState.ZhandouJieShu:
                // When IsLeaveTime is 1 the method returns before touching any window, so an open
                // sign-up window stays as it is and the effect is not hidden.
                if (GlobalData.GangDataMng.IsLeaveTime == 1)
                {
                    return;
                }
                if (gw != null)
                {
                    WindowStack.Instance.CloseWindow(WindowResId.GangWarSignUpPanel);
                }
                gangWarSignUp =
                    WindowStack.Instance.OpenWindow(WindowResId.GangWarSignUpPanel, this.gangPanel, false) as GangWarSignUp;
                gangWarSignUp.SetState(false, true, GangWarBattleState.ZhandouJieShu);
                HideGangEffect();
                break;

            default:
                break;
        }
    }


    /// <summary>
    /// Does nothing unless isApply is true. The first such call instantiates the effect as a child
    /// of the war toggle at unit scale and offset (-2, -7, 0); later calls only reactivate that
    /// same object.
    /// </summary>
    public void ShowGangEffect(bool isApply = false)
    {
        if (!isApply)
            return;
        if (effectGoObj == null)
        {
            effectGoObj = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_JDgonghuizhan", this.toggleWar.gameObject);
            effectGoObj.transform.localScale = Vector3.one;
            effectGoObj.transform.localPosition = new Vector3(-2, -7, 0);
        }

        effectGoObj.SetActive(true);
    }

    public void HideGangEffect()
    {
        // Returns quietly when the effect was never created.
        if (null == effectGoObj)
        {
            return;
        }
        effectGoObj.SetActive(false);
    }

}
