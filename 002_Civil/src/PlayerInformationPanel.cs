/*
 * Builds and runs the player information dialog. Initialize finds widgets by name, sets localized
 * text, binds click handlers, clones one button for each SDK interface the SDK reports open, then
 * creates the PlayerInformationController and fills the player info. Show adds the rank label and
 * icon, and Dispose removes the protocol listener and the controller's listeners. Name, CD key,
 * VIP, sound, music and close clicks go through the controller. The panel itself handles the push
 * toggles, the icon picker, the notice window and the SDK buttons.
 */
using System.Collections.Generic;
using Civil.Data.Scene;
using UnityEngine;
using System;

/// <summary>
/// Widgets the controller writes to are public fields; the rest stay private to the panel.
/// </summary>
public class PlayerInformationPanel : JallavanDialogBase
{
    #region 私有参数字段
    /// <summary>
    /// The icon id chosen in the picker; 0 means nothing chosen, and OnSureBtn then sends no
    /// request.
    /// </summary>
    private int iconId = 0;                 //图标Id
    /// <summary>
    /// Running counter used as the key for listPlayerIcon; it is incremented before each insert, so
    /// keys start at 1.
    /// </summary>
    private int index = 0;
    private UIButton btnClose;              //关闭按钮
    private UIButton btnSure;               //确认按钮
    private UIButton btnSwitchIcon;         //切换头像
    private UIButton btnEditorNameCommit;   //编辑名字确认按钮
    private UIButton btnEditorNameCancel;   //编辑名字取消按钮
    private UIButton btnCdkey;              //cd兑换按钮
    private UIButton btnCommit;             //确认兑换
    private UIButton btnCancel;             //取消兑换
    private UIButton btnNameEditor;         //名字编辑
    private UIButton btnVipEditor;          //vip编辑
    private UIButton btnDynamicPref;        //动态生成按钮
    private UIButton btnNoticeObj;          //公告按钮
    private GameObject maskEditorName;      //遮罩
    private GameObject mask;                //遮罩
    private GameObject item;                //头像复制项
    public UISprite spriteMusic;          //背景音乐
    public UISprite spriteSound;          //游戏音效
    public UISprite spriteIcon;           //当前头像图标
    private UISprite spriteIconBtn;         //切换头像按钮图标
    private UISprite spritePushNight;
    private UISprite spritePushDay;

    private UISprite spriteDanIcon;         //段位图标
    public UILabel idLabel;               //玩家ID
    public UILabel nameLabel;             //玩家名称
    public UILabel vipLabel;              //玩家Vip等级
    public UILabel levelLabel;            //玩家等级
    public UILabel powerLabel;            //玩家籍位
    public UILabel expPrecentLabel;       //玩家经验百分比
    private UILabel switchIconLabel;        //切换头像标签
    private UILabel labelTitle;             //标题
    private UILabel labelVipTip;            //Vip等级标签
    private UILabel labelPowerTex;          //战斗力标签
    private UILabel labelIdTip;             //玩家ID标签
    private UILabel labelExpTip;            //经验标签
    private UILabel nameEditor;             //修改名称标签
    private UILabel vipEditor;              //修改Vip标签
    private UILabel labelMusic;             //背景音乐标签
    private UILabel labelSound;             //游戏音效标签
    private UILabel cdKeyTex;               //Cdkey确认
    private UILabel labelName;              //姓名标签
    private UILabel btnEditorLabel;         //修改按钮标签
    private UILabel btnCancelLabel;         //取消按钮标签
    private UILabel labelText;              //描述标签
    private UILabel cdkCanelTex;            //Cdkey取消标签
    private UILabel cdkSureTex;             //Cdkey确认标签
    private UILabel changeIconTitle;        //切换头像标题
    private UILabel changeIconSureTex;      //切换头像确认标题
    private UILabel editorNameTitle;        //编辑名字标题
    private UILabel lablePushNight;
    private UILabel lablePushDay;
    

    private GameObject objPushLayer;
    public Transform cdkey;                 //Cdkey界面
    public Transform editorNamePanel;       //编辑名称界面
    private Transform changeIconPanel;      //更换头像界面
    
    public UIInput editorNameInput;         //编辑名称输入框
    public UIInput cdKeyInput;              //Cdkey输入框
    
    private UIGrid grid;                    //动态生成头像网格
    private UIGrid btnGrid;                 //功能按钮网格
    public UISlider expSlider;            //经验进度条
    /// <summary>
    /// Icon list filled by UpdateIconInfo.
    /// </summary>
    private List<GameObject> listIcon = new List<GameObject>();//头像链表
    /// <summary>
    /// Picker items keyed by 1-based build order, not by icon id; an empty dictionary means the
    /// picker has not been built yet.
    /// </summary>
    private Dictionary<int, playerIconItem> listPlayerIcon = new Dictionary<int, playerIconItem>();    //头像链表
    /// <summary>
    /// Cloned SDK buttons keyed by interface name, so OnUpdateFunctionState can find "userCenter"
    /// and "gm" if they were created.
    /// </summary>
    private Dictionary<string, GameObject> sdkUserButton = new Dictionary<string, GameObject>();
    /// <summary>
    /// Created at the end of Initialize and set to null in Dispose; any controller call after
    /// Dispose would throw.
    /// </summary>
    private PlayerInformationController controller;//控制模块
    #endregion

    /// <summary>
    /// 界面构建
    /// </summary>
    protected override void Initialize()
    {
        // Each Find result is cast with "as", so a widget of another type becomes null and fails
        // at its first use below.
        base.Initialize();
        labelTitle = Find("Label_Title") as UILabel;
        switchIconLabel = Find("Label_SwitchIcon") as UILabel;
        labelVipTip = Find("Label_VIPTip") as UILabel;
        labelPowerTex = Find("Label_Power_Tip") as UILabel;
        labelIdTip = Find("Label_Id_Tip") as UILabel;
        labelExpTip = Find("Label_Exp_Tip") as UILabel;
        nameEditor = Find("Label_Name_Editor") as UILabel;
        vipEditor = Find("Label_Vip_Editor") as UILabel;
        btnNameEditor = Find("Button_NameEditor") as UIButton;
        btnVipEditor = Find("Button_VIPEditor") as UIButton;
        labelMusic = Find("Label_Music") as UILabel;
        labelSound = Find("Label_Sound") as UILabel;
        spriteDanIcon = Find("DanIcon") as UISprite;
        cdKeyTex = Find("Label_CDKey") as UILabel;
        labelName = Find("Label_EN_Name") as UILabel;
        btnEditorLabel = Find("Label_EN_Edtor") as UILabel;
        btnCancelLabel = Find("Label_EN_Cancel") as UILabel;
        labelText = Find("Label_Text") as UILabel;
        cdkCanelTex = Find("Label_CK_Cancel") as UILabel;
        cdkSureTex = Find("Label_CK_Commit") as UILabel;
        changeIconTitle = Find("Label_CI_Title") as UILabel;
        changeIconSureTex = Find("Label_CI_Sure") as UILabel;
        btnGrid = Find("Grid") as UIGrid;
        spriteIcon = Find("Sprite_Icon") as UISprite;
        idLabel = Find("Label_Id") as UILabel;
        nameLabel = Find("Label_Name") as UILabel;
        vipLabel = Find("Label_VIP") as UILabel;
        levelLabel = Find("Label_Level") as UILabel;
        powerLabel = Find("Label_Power") as UILabel;
        expPrecentLabel = Find("Label_ExpPercent") as UILabel;
        expSlider = Find("Progress Bar_Exp") as UISlider;
        btnClose = Find("Button_Back") as UIButton;
        spriteMusic = Find("Sprite_Music") as UISprite;
        // Gives the plain sprite a collider sized to the widget so the click handlers bound below
        // can receive clicks; the push sprites get the same treatment further down.
        NGUITools.AddWidgetCollider(spriteMusic.gameObject);
        spriteSound = Find("Sprite_Sound") as UISprite;
        NGUITools.AddWidgetCollider(spriteSound.gameObject);
        btnNoticeObj = Find("ButtonNotice") as UIButton;
        GameObject editorNamePanelObj = Find("EditorName") as GameObject;
        editorNamePanel = editorNamePanelObj.transform;
        editorNameTitle = Find("Label_EditorTitle") as UILabel;
        editorNameInput = Find("Input_Name") as UIInput;
        btnEditorNameCommit = Find("Button_Editor") as UIButton;
        btnEditorNameCancel = Find("Button_Cancel") as UIButton;
        btnCdkey = Find("Button_Cdkey") as UIButton;
        (Find("lblNotice") as UILabel).text = LS.Str("player_setting_notice");
        GameObject cdkeyObj = Find("Cdkey") as GameObject;
        cdkey = cdkeyObj.transform;
        cdKeyInput = Find("Input_Cdkey") as UIInput;
        btnCommit = Find("Button_Commit_CK") as UIButton;
        btnCancel = Find("Button_Cancel_CK") as UIButton;
        GameObject changeIconPanelObj = Find("ChangeIcon") as GameObject;
        changeIconPanel = changeIconPanelObj.transform;
        // Looks up the same "Sprite_Icon" object as spriteIcon, so clicking the player portrait
        // also opens the icon picker.
        spriteIconBtn = Find("Sprite_Icon") as UISprite;
        btnSwitchIcon = Find("Button_SwitchIcon") as UIButton;
        btnSure = Find("Button_Sure") as UIButton;
        grid = Find("Grid_CI") as UIGrid;
        item = Find("Item_CI") as GameObject;
        mask = Find("Sprite_BG1") as GameObject;
        maskEditorName = Find("Sprite_BG") as GameObject;

        objPushLayer = Find("Push_Layer") as GameObject;
        spritePushDay = Find("Sprite_PushDay") as UISprite;
        spritePushNight = Find("Sprite_PushNight") as UISprite;
        lablePushNight = Find("Label_PushNight") as UILabel;
        lablePushDay = Find("Label_PushDay") as UILabel;
        (Find("lblLiBao") as UILabel).text = LS.Str("queren_27");

        switchIconLabel.text = LS.Str("playerinformation_switch_icon");
        labelVipTip.text = LS.Str("playerinformation_vip_level");
        labelPowerTex.text = LS.Str("playerinformation_score");
        labelIdTip.text = LS.Str("playerinformation_player_id");
        btnEditorLabel.text = LS.Str("playerinformation_alter");
        labelExpTip.text = LS.Str("playerinformation_experience");
        labelTitle.text = LS.Str("playerinformation_title");
        btnCancelLabel.text = LS.Str("common_cancel");
        labelName.text = LS.Str("playerinformation_nickname");
        cdkCanelTex.text = LS.Str("common_cancel");
        labelSound.text = LS.Str("playerinformation_sound_effect");
        cdKeyTex.text = LS.Str("playerinformation_cd_key");
        nameEditor.text = LS.Str("playerinformation_rename");
        cdkSureTex.text = LS.Str("common_ok");
        labelMusic.text = LS.Str("playerinformation_music");
        labelText.text = LS.Str("playerinformation_input_cdkey");
        changeIconTitle.text = LS.Str("playerinformation_select_icon");
        vipEditor.text = LS.Str("playerinformation_upgrade");
        changeIconSureTex.text = LS.Str("playerinformation_confirmation_problem");
        editorNameTitle.text = LS.Str("rename_06");
        lablePushNight.text = LS.Str("playerinformation_push_night");
        lablePushDay.text = LS.Str("playerinformation_push_day");
        UIEventListener.Get(btnSure.gameObject).onClick = OnSureBtn;                                 //绑定确认按钮事件
        UIEventListener.Get(mask.gameObject).onClick = OnClosePlayerIcon;                            //绑定遮罩关闭事件
        UIEventListener.Get(btnCdkey.gameObject).onClick = OnClickCdkeyBtn;                          //绑定Cdkey按钮事件
        UIEventListener.Get(btnClose.gameObject).onClick = OnClickCloseBtn;                          //绑定关闭按钮事件
        UIEventListener.Get(btnCommit.gameObject).onClick = OnClickCommitBtn;                        //绑定Cdkey确认按钮事件
        UIEventListener.Get(btnCancel.gameObject).onClick = OnClickCancelBtn;                        //绑定Cdkey取消按钮事件
        UIEventListener.Get(btnVipEditor.gameObject).onClick = OnClickVip;                           //绑定Vip编辑事件
        UIEventListener.Get(btnNameEditor.gameObject).onClick = OnClickName;                         //绑定名字编辑事件
        UIEventListener.Get(spriteMusic.gameObject).onClick = OnClickMusic;                          //绑定音乐按钮事件
        UIEventListener.Get(btnNoticeObj.gameObject).onClick = OpenNoticePanel;                      //绑定公告按钮
        UIEventListener.Get(spriteIconBtn.gameObject).onClick = ChangIconBtn;                        //绑定打开头像界面事件
        UIEventListener.Get(spriteSound.gameObject).onClick = OnClickSound;                          //绑定音效按钮事件
        UIEventListener.Get(btnSwitchIcon.gameObject).onClick = ChangIconBtn;                        //绑定切换头像事件
        UIEventListener.Get(btnEditorNameCommit.gameObject).onClick = OnClickEditorNameCommitBtn;    //绑定名字确认事件
        UIEventListener.Get(btnEditorNameCancel.gameObject).onClick = OnClickEditorNameCancelBtn;    //绑定名字取消事件
        UIEventListener.Get(maskEditorName.gameObject).onClick = OnClickEditorNameCancelBtn;    //绑定名字取消事件
        UIEventListener.Get(spritePushNight.gameObject).onClick = OnClickPushNight;
        UIEventListener.Get(spritePushDay.gameObject).onClick = OnClickPushDay;
        NGUITools.AddWidgetCollider(spritePushNight.gameObject);
        NGUITools.AddWidgetCollider(spritePushDay.gameObject);
        btnDynamicPref = Find("Button_Service") as UIButton;
        // Interface names the SDK is asked about; OnUserface's switch matches these exact strings
        // through the clone's name.
        string[] names = new string[] { "bbs", "userCenter", "logout", "switchAccount", "gm", "quit", "share" };
        // Localization keys matched by index to names, so both arrays must keep the same order and
        // length.
        string[] ss = new string[] { "player_setting_BBS", "player_setting_user", "player_setting_exit_login", "player_setting_switch", "playerinformation_connection", "playerinformation_quit_game", "player_setting_share" };
        // The template stays hidden; only its clones are shown.
        btnDynamicPref.gameObject.SetActive(false);                                                     //默认隐藏
        // Moves the CD key button into the function button grid so it is laid out with the SDK
        // buttons.
        btnCdkey.transform.parent = btnGrid.transform;
        btnCdkey.transform.localPosition = Vector3.zero;
        btnCdkey.transform.localScale = Vector3.one;
        UILabel musicLabel = spriteMusic.transform.Find("Label").GetComponent<UILabel>();
        musicLabel.text = LS.Str("playerinformation_open");
        UILabel soundLabel = spriteSound.transform.Find("Label").GetComponent<UILabel>();
        soundLabel.text = LS.Str("playerinformation_open");
        // Example: if the SDK reports only "bbs" and "quit" open, two clones are added, named
        // "bbs" and "quit".
        for (int i = 0, imax = names.Length; i < imax; i++)
        {
            if (SingletonMono<SDKClass>.GetInstance().IsOpenUserInterface(names[i]))
            {
                // Clones the hidden template under btnGrid; the clone starts inactive, hence the
                // SetActive that follows.
                GameObject btn = NGUITools.AddChild(btnGrid.gameObject, btnDynamicPref.gameObject);     //动态克隆按钮
                btn.SetActive(true);                                                                    //克隆按钮打醒活动行
                btn.transform.Find("Label").GetComponent<UILabel>().text = LS.Str(ss[i]);                //设置动态按钮名称
                // The name is the interface key, which OnUserface dispatches on.
                btn.name = names[i];                                                                    //设置按钮Name
                UIEventListener.Get(btn).onClick = OnUserface;                                          //绑定通用按钮点击事件
                // Guards against a duplicate key; only the first button for a name is recorded.
                if (!sdkUserButton.ContainsKey(names[i]))
                {
                    sdkUserButton.Add(names[i], btn);
                }
            }
        }

        // The push toggle row is shown only when the SDK reports the "pushSwitch" interface open.
        objPushLayer.SetActive(SingletonMono<SDKClass>.GetInstance().IsOpenUserInterface("pushSwitch"));
        // Applies the initial function visibility once with no payload; it must run after
        // sdkUserButton is filled so the userCenter and gm buttons exist.
        OnUpdateFunctionState(null);
        // Later protocol messages under this id re-run the same visibility check; Dispose removes
        // the listener.
        Messenger.AddListenerProtocol(20010146.ToString(), OnUpdateFunctionState);
        // The grid lays out again on the next update, after clones were added and buttons hidden.
        btnGrid.repositionNow = true;
        // The controller is created only after every public widget is found, because UpdateInfo
        // writes to them right away.
        controller = new PlayerInformationController(this);
        controller.UpdateInfo();
        // The four switches are drawn from the stored settings, overwriting the "open" text set on
        // the music and sound labels above.
        SettingSwithState(spriteMusic.transform, GlobalData.SettingVo.IsOpenMusic);   //设置音乐按钮状态
        SettingSwithState(spriteSound.transform, GlobalData.SettingVo.IsOpenSound);   //设置音效按钮状态
        SettingSwithState(spritePushDay.transform, GlobalData.SettingVo.IsOpenPushDay);
        SettingSwithState(spritePushNight.transform, GlobalData.SettingVo.IsOpenPushNight);
    }

    protected override void Show()
    {
        base.Show();
        // The rank is looked up from the player's Basis score.
        int basis = GlobalData.PlayerVo.Basis;
        int rankId = GlobalData.QualifyingMng.GetRankIdByScore(basis);

        object config = DATA.GetItemInFileById("rank", rankId);
        // With no "rank" row for that id, the method returns early and the power label and rank
        // icon keep their previous content.
        if(config == null)
        {
            return;
        }
        // A direct cast, so a row of another type throws here.
        RankData dan = (RankData)config;
        powerLabel.text = dan.info;
        spriteDanIcon.spriteName = dan.icon_id.ToString();
    }
    
    protected override void Dispose()
    {
        base.Dispose();
        // Must remove exactly the handler and id added in Initialize.
        Messenger.RemoveListenerProtocol(20010146.ToString(), OnUpdateFunctionState);
        // Only the lookup is cleared; the cloned buttons themselves are not destroyed here.
        sdkUserButton.Clear();
        // Removes the controller's Messenger listeners before the reference is dropped.
        controller.onDispose();
        controller = null;
    }

    /// <summary>
    /// The argument is ignored; visibility comes only from PlayerVo.IsFunctionOpen.
    /// </summary>
    private void OnUpdateFunctionState(object obj)
    {
        // The userCenter and gm buttons may not exist if the SDK did not report them open, hence
        // the key checks.
        if (sdkUserButton.ContainsKey("userCenter"))
        {
            NGUITools.SetActive(sdkUserButton["userCenter"], GlobalData.PlayerVo.IsFunctionOpen(FunctionStateType.UserCenter));
        }
        // The CD key and notice buttons always exist, so they are toggled without a check.
        NGUITools.SetActive(btnCdkey.gameObject, GlobalData.PlayerVo.IsFunctionOpen(FunctionStateType.CDK));
        NGUITools.SetActive(btnNoticeObj.gameObject, GlobalData.PlayerVo.IsFunctionOpen(FunctionStateType.LoginNotice));
        if (sdkUserButton.ContainsKey("gm"))
        {
            NGUITools.SetActive(sdkUserButton["gm"], GlobalData.PlayerVo.IsFunctionOpen(FunctionStateType.GM));
        }
        // Hidden buttons leave gaps until the grid lays out again.
        btnGrid.repositionNow = true;
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    /// <param name="go">按钮物体</param>
    private void OnClose(GameObject go)
    {
        base.Close();
        Dispose();
    }

    /// <summary>
    /// 编辑玩家名字
    /// </summary>
    /// <param name="go">按钮物体</param>
    private void OnClickName(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        editorNamePanel.gameObject.SetActive(true);
        // The input is cleared each time the rename window opens, so no text from a previous
        // attempt is carried over.
        editorNameInput.value = string.Empty;
    }

    /// <summary>
    /// 打开Vip界面
    /// </summary>
    /// <param name="go">按钮物体</param>
    private void OnClickVip(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        controller.OnClickVip();
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    /// <param name="go">按钮物体</param>
    private void OnClickCloseBtn(GameObject go)
    {
        // Settings are sent through the controller before the window closes.
        controller.OnClickCloseBtn();
        base.Close();
    }

    /// <summary>
    /// 取消编辑名字
    /// </summary>
    /// <param name="go">按钮物体</param>
    private void OnClickEditorNameCancelBtn(GameObject go)
    {
        // Used by both the cancel button and the rename window's background mask.
        editorNamePanel.gameObject.SetActive(false);
    }

    /// <summary>
    /// 切换头像界面
    /// </summary>
    /// <param name="go">按钮物体</param>
    private void ChangIconBtn(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        changeIconPanel.gameObject.SetActive(true);
        // The first opening builds the icon items; later openings only refresh their unlock state.
        UpdateIconInfo();
    }

    /// <summary>
    /// 关闭头像界面
    /// </summary>
    /// <param name="go">按钮物体</param>
    private void OnClosePlayerIcon(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
        changeIconPanel.gameObject.SetActive(false);
    }

    /// <summary>
    /// 取消兑换
    /// </summary>
    /// <param name="go">按钮物体</param>
    private void OnClickCancelBtn(GameObject go)
    {
        controller.OnClickCancelBtn();
    }

    /// <summary>
    /// 兑换按钮
    /// </summary>
    /// <param name="go">按钮物体</param>
    private void OnClickCommitBtn(GameObject go)
    {
        controller.OnClickCommitBtn();
    }

    /// <summary>
    /// Cdkey按钮点击
    /// </summary>
    /// <param name="go">按钮物体</param>
    private void OnClickCdkeyBtn(GameObject go)
    {
        controller.OnClickCdkeyBtn();
    }

    private void OpenNoticePanel(GameObject go)
    {
       // Opened with this panel as the second argument; the result is cast with "as" and then used
       // without a null check.
       NoticePanel module = WindowStack.Instance.OpenWindow(WindowResId.NoticePanel, this, false) as NoticePanel;
       module.SetData(GlobalData.NoticeJson);
    }

    /// <summary>
    /// 音效开关事件
    /// </summary>
    /// <param name="go">按钮物体</param>
    private void OnClickSound(GameObject go)
    {
        // The controller flips the stored setting, then the switch is redrawn from that stored
        // value.
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        controller.OnClickSound();
        SettingSwithState(spriteSound.transform, GlobalData.SettingVo.IsOpenSound);                
    }


    /// <summary>
    /// 推送晚间设置
    /// </summary>
    /// <param name="go"></param>
    private void OnClickPushNight(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        // Only the stored flag and the switch change here; it reaches the server through
        // CombineSetting when the panel closes.
        GlobalData.SettingVo.IsOpenPushNight = !GlobalData.SettingVo.IsOpenPushNight;
        SettingSwithState(go.transform, GlobalData.SettingVo.IsOpenPushNight);
    }

    /// <summary>
    /// 推送白天设置
    /// </summary>
    /// <param name="go"></param>
    private void OnClickPushDay(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        GlobalData.SettingVo.IsOpenPushDay = !GlobalData.SettingVo.IsOpenPushDay;
        SettingSwithState(go.transform, GlobalData.SettingVo.IsOpenPushDay);
        // Unlike the night toggle, the day toggle also passes the new value to the SDK's Push
        // right away.
        SingletonMono<SDKClass>.GetInstance().Push(GlobalData.SettingVo.IsOpenPushDay);
    }

    private void OnClickMusic(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        controller.OnClickMusic();
        SettingSwithState(spriteMusic.transform, GlobalData.SettingVo.IsOpenMusic);      
    }

    /// <summary>
    /// 编辑名字兑换事件
    /// </summary>
    /// <param name="go">按钮物体</param>
    private void OnClickEditorNameCommitBtn(GameObject go)
    {
        // Example: 29 diamonds shows the two-button alert and sends nothing; 30 or more goes on to
        // the controller's name checks.
        if (GlobalData.PlayerVo.diamond < 30)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            // The confirm callback plays a sound and broadcasts ResourceTipEvent.Close;
            // "queren_15" is the label passed for that button.
            ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("file_cs_PlayerInformationModule_0"), () =>
            {
                AudioManager.Play(AudioEnum.Audio_First_Window);
                Messenger.Broadcast(ResourceTipEvent.Close.ToString());
            }, LS.Str("queren_15"));
        }
        else
        {
            controller.OnClickEditorNameCommitBtn();    
        }
    }

    /// <summary>
    /// 设置开关状态
    /// </summary>
    /// <param name="obj">按钮物体</param>
    /// <param name="isOpen">是否开启</param>
    private void SettingSwithState(Transform obj, bool isOpen)
    {
        // Expects obj to carry a UISprite and a child "Label" that has a "Background" child.
        if (isOpen)
        {
            UILabel label = obj.Find("Label").GetComponent<UILabel>();
            label.text = LS.Str("playerinformation_open");
            // On: the label sits at x -55 with a white background and the "-b" background sprite.
            // Off: the label sits at x 55 with a black background.
            label.transform.localPosition = new Vector3(-55, 0, 0);
            UISprite sprite = obj.Find("Label/Background").GetComponent<UISprite>();
            sprite.color = Color.white;
            obj.GetComponent<UISprite>().spriteName = "BG-gerenshezhi-b";
        }
        else
        {
            UILabel label = obj.Find("Label").GetComponent<UILabel>();
            label.text = LS.Str("playerinformation_close");
            label.transform.localPosition = new Vector3(55, 0, 0);
            UISprite sprite = obj.Find("Label/Background").GetComponent<UISprite>();
            sprite.color = Color.black;
            obj.GetComponent<UISprite>().spriteName = "BG-gerenshezhi";
        }
    }

    /// <summary>
    /// GM客服按钮事件
    /// </summary>
    /// <param name="go">按钮物体</param>
    private void OnButtonService(GameObject go)
    {
        SingletonMono<SDKClass>.GetInstance().GM();
    }

    /// <summary>
    /// 通用按钮点击事件
    /// </summary>
    /// <param name="go">按钮物体</param>
    private void OnUserface(GameObject go)
    {
        // go.name is the interface key set when the button was cloned; unknown names do nothing.
        switch (go.name)
        {
            case "bbs":                                                                 //BBS按钮
                SingletonMono<SDKClass>.GetInstance().BBS();
                break;
            case "logout":                                                              //登出按钮
                SingletonMono<SDKClass>.GetInstance().Logout();
                break;
            case "switchAccount":                                                       //切换账号
                SingletonMono<SDKClass>.GetInstance().SwitchAccount();
                break;
            case "userCenter":                                                          //用户中心
                SingletonMono<SDKClass>.GetInstance().UserCenter();
                break;
            case "gm":
                SingletonMono<SDKClass>.GetInstance().GM();                             //GM按钮事件
                break;
            case "quit":                                                                //退出按钮
                SingletonMono<SDKClass>.GetInstance().Exit();
                break;
            case "share":                                                               //分享按钮
                SingletonMono<SDKClass>.GetInstance().Share();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 兑换头像确认
    /// </summary>
    /// <param name="go">按钮物体</param>
    private void OnSureBtn(GameObject go)
    {
        // Sends the update only for a real selection; either way the picker closes.
        if (iconId != 0)
        {
            PlayerModel.Instance.CG_PLAYER_UPDATE_ICON(iconId);
            changeIconPanel.gameObject.SetActive(false);
        }
        else
        {
            changeIconPanel.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 更新头像信息
    /// </summary>
    private void UpdateIconInfo()
    {
        // Builds the items once from the "player_icon" table; later calls take the else branch and
        // only refresh unlock state.
        if (listPlayerIcon.Count == 0)
        {
            Dictionary<int, object> table = (Dictionary<int, object>)DATA.GetItemsByFilename("player_icon");    //获取头像表数据

            foreach (KeyValuePair<int, object> row in table)
            {
                // A direct cast, so each table row must be a Player_iconData.
                Player_iconData iconData = (Player_iconData)row.Value;
                item = NGUITools.AddChild(grid.gameObject, item);
                // The clone is named by icon id, and OnSelectIcon parses that name back into
                // iconId.
                item.name = iconData.id.ToString();
                item.SetActive(true);
               
                // Adds the item component only if the clone lacks it.
                playerIconItem listItem = NGUITools.AddMissingComponent<playerIconItem>(item);  //添加组件
                
                // LevelOpen is called only from player level 10 and VipOpen only from VIP level 1;
                // below those, each item gets SetData alone.
                if (GlobalData.PlayerVo.Level >= 10)                                           //玩家等级大于等于10解锁关卡图标
                {
                    listItem.LevelOpen(new PlayerIconVO().ParseXML(iconData), GlobalData.PlayerVo.Level);
                }

                if (GlobalData.VipMng.CurrentVipLevel >= 1)                                    //玩家VIP等级大于等于1
                {
                    listItem.VipOpen(new PlayerIconVO().ParseXML(iconData),GlobalData.VipMng.CurrentVipLevel);
                }
                // Each call parses a new PlayerIconVO from the same row.
                listItem.SetData(new PlayerIconVO().ParseXML(iconData));

                listIcon.Add(item);
                // Incrementing first makes the keys 1, 2, 3 and so on.
                index++;
                listPlayerIcon.Add(index, listItem);
                listIcon.Add(item);
                UIEventListener.Get(listItem.gameObject).onClick = OnSelectIcon;               //绑定确认头像事件
            }
        }
        else
        {
            // Refreshing lets icons unlocked by a level or VIP change since the last opening show
            // as open.
            foreach (KeyValuePair<int, playerIconItem> entry in listPlayerIcon)
            {
                playerIconItem iconItem = entry.Value;
                if (GlobalData.PlayerVo.Level >= 10)
                {
                    iconItem.LevelOpen(iconItem.item, GlobalData.PlayerVo.Level);
                }
                if (GlobalData.VipMng.CurrentVipLevel >= 1)
                {
                    iconItem.VipOpen(iconItem.item, GlobalData.VipMng.CurrentVipLevel);
                }
            }
        }

        // Lays out immediately so items are placed before the picker is seen.
        grid.Reposition();
    }

    /// <summary>
    /// 选中头像事件
    /// </summary>
    /// <param name="go">头像图标</param>
    private void OnSelectIcon(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        // The clicked item's component, used for the unlock checks.
        playerIconItem playerIconItem = go.GetComponent<playerIconItem>();      //获取物体上的组件
        int levelLv = GlobalData.PlayerVo.Level;
        int vipLv = GlobalData.VipMng.CurrentVipLevel;
        foreach (KeyValuePair<int, playerIconItem> item in listPlayerIcon)
        {
            // Every mark is cleared, so even a rejected click removes the previous highlight while
            // iconId keeps the previous choice.
            item.Value.mark.gameObject.SetActive(false);                        //设置当前头像遮罩不激活
            // Only the clicked item is checked, and only if it holds icon data.
            if (go == item.Value.gameObject && playerIconItem.item != null)      //判断是否是当前选中的头像
            {
                // Type 2 unlocks by player level and type 3 by VIP level, with Data as the
                // threshold. Example: Type 2 with Data 15 at level 12 shows the tooltip and leaves
                // iconId unchanged.
                if(playerIconItem.item.Type == 2 && levelLv < playerIconItem.item.Data)     //如果是关卡类型并且没有达到解锁条件
                {
                    ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_PlayerInformationModule_1"));
                }
                else if (playerIconItem.item.Type == 3 && vipLv < playerIconItem.item.Data )   //如果是Vip类型并且没有达到解锁条件
                {
                    ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_PlayerInformationModule_1"));
                }
                else
                {
                    // The name was set from the icon id when the item was built, so it parses back
                    // to that id.
                    iconId = int.Parse(go.name);                                //设置头像ID
                    item.Value.mark.gameObject.SetActive(true);                 //设置头像遮罩为激活状态
                }
                
            }
        }
    }
}
