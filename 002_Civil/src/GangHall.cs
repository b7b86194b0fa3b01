/*
 * Fills the gang hall view: name, leader, id, level, contribution bar, notice, gang-war notice and
 * the log list. Initialize loads the log text table, asks the server for the war state and hall
 * data, and subscribes to three update events. The responses then arrive as Messenger events that
 * call SetGangHallInfo, SetGangHallLog or both. SetNotice, SetGangWarNotice and
 * RefreshNoticeIfDimiss are public and are driven from outside this class. Dispose removes the
 * same three listeners.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// 帮会主界面帮会大厅UI
/// </summary>
public class GangHall : WindowControl
{
    public GangMainPanel gangMainPanel;

    UILabel labelGangName;    //名称
    UILabel labelChairman;    //帮主
    UILabel labelID;  //id
    UILabel labelLevel;   //等级
    UILabel labelContribute;  //贡献
    UILabel labelContributeValue;

    UILabel labelNotice;
    UILabel labelGangWarNotice;

    UIToggle toggleClickChange;   //点击更换
    UIToggle toggleIcon;  //图标
    UIToggle toggleNotice;
    UISprite spriteIcon;
    UISlider progressBarContribute;

    //日志
    List<GangLogItem> gangLogs;
    UIScrollView scrollViewLog;
    GameObject grid;
    /// <summary>
    /// A template object that is cloned once for each log entry.
    /// </summary>
    GameObject gangLogItem;
    /// <summary>
    /// The scroll view's starting local position, recorded once so each log rebuild scrolls
    /// relative to it.
    /// </summary>
    Vector3 scrollViewPos = Vector3.zero;
    /// <summary>
    /// The running total of log item heights, reset to zero on each rebuild.
    /// </summary>
    int scrollViewHeight;

    #region 初始化

    public override void Initialize()
    {
        gangLogs = new List<GangLogItem>();

        labelGangName = Find("LabelGangName") as UILabel;
        labelChairman = Find("LabelChairman") as UILabel;
        labelID = Find("LabelID") as UILabel;
        labelLevel = Find("LabelLevel") as UILabel;
        labelContribute = Find("LabelContribute") as UILabel;
        labelContributeValue = Find("LabelContributeValue") as UILabel;
        labelNotice = Find("LabelNotice") as UILabel;
        labelNotice.text = string.Empty;
        labelGangWarNotice = Find("LabelGangWarNotice") as UILabel;

        toggleClickChange = Find("ToggleClickChange") as UIToggle;
        toggleIcon = Find("SpriteIcon") as UIToggle;
        toggleNotice = Find("ButtonNotice") as UIToggle;

        spriteIcon = toggleIcon.gameObject.GetComponent<UISprite>();
        progressBarContribute = Find("ProgressBarContribute") as UISlider;
        string clickLabelString = LS.Str("gang_mainui_label");
        UILabel clickLabel = Find("lblClick") as UILabel;
        clickLabel.text = clickLabelString;

        //帮会日志
        scrollViewLog = Find("Log") as UIScrollView;
        grid = Find("Grid") as UnityEngine.GameObject;
        gangLogItem = Find("GangLogItem") as UnityEngine.GameObject;
        scrollViewPos = scrollViewLog.transform.localPosition;

        // The "click to change" label and the icon both open the same icon picker.
        UIEventListener.Get(toggleClickChange.gameObject).onClick = this.OnChangeIconBtnClick;
        UIEventListener.Get(toggleIcon.gameObject).onClick = this.OnChangeIconBtnClick;
        UIEventListener.Get(toggleNotice.gameObject).onClick = OnNoticeLabelClick;

        // The log table is loaded before the requests go out, so the war notice text is ready when
        // the war state arrives.
        this.InitGangLogDic();
        gangMainPanel.isRequestOpenGangWar = false;
        GangController.Instance.CG_GET_GANG_WAR_STATE();   //请求帮会战状态
        GangController.Instance.CG_GET_GANG_HALL();        //发起帮会大厅信息请求

        Messenger.AddListener(GangEvent.UPDATE_GANG_HALL_ALL.ToString(), SetGangHallAll);
        Messenger.AddListener(GangEvent.UPDATE_GANG_HALL_INFO.ToString(), SetGangHallInfo);
        Messenger.AddListener(GangEvent.UPDATE_GANG_HALL_LOG.ToString(), SetGangHallLog);
    }

    public override void Dispose()
    {
        Messenger.RemoveListener(GangEvent.UPDATE_GANG_HALL_ALL.ToString(), SetGangHallAll);
        Messenger.RemoveListener(GangEvent.UPDATE_GANG_HALL_INFO.ToString(), SetGangHallInfo);
        Messenger.RemoveListener(GangEvent.UPDATE_GANG_HALL_LOG.ToString(), SetGangHallLog);
    }
    /// <summary>
    /// Copies every row of the gang_log table into GangLogDic as id to text. The dictionary is
    /// cleared first, so a second Initialize does not add the same ids again.
    /// </summary>
    private void InitGangLogDic()
    {
        GlobalData.GangDataMng.GangLogDic.Clear();
        Dictionary<int, object> logs = (Dictionary<int, object>)DATA.GetItemsByFilename("gang_log");
        Dictionary<int, object>.Enumerator emt = logs.GetEnumerator();
        while (emt.MoveNext())
        {
            Gang_logData data = (Gang_logData)emt.Current.Value;
            GlobalData.GangDataMng.GangLogDic.Add(data.id, data.log);
        }
    }
    #endregion
    #region 更改icon
    void OnChangeIconBtnClick(GameObject obj)
    {
        // 打开图标面板
        WindowStack.Instance.OpenWindow(WindowResId.GangIconSelectPanel, gangMainPanel, false);

        // Fetches the window that was just opened and gives it a callback. The chosen icon id is
        // then sent to the server together with the current notice, so the notice is kept
        // unchanged.
        GangSelectIconPanel gangSelectIconPanel = WindowStack.Instance.GetWindow(WindowResId.GangIconSelectPanel) as GangSelectIconPanel;

        if (gangSelectIconPanel != null)
        {
            gangSelectIconPanel.setIcon = ChangeIcon;
        }
    }
    void ChangeIcon(int iconId)
    {
        GangController.Instance.CG_SET_INFO(iconId, GlobalData.GangDataMng.GetGangInfo().Notice);
    }

    private void OnNoticeLabelClick(GameObject go)
    {
        WindowStack.Instance.OpenWindow(WindowResId.GangNoticePanel, gangMainPanel, false);
    }
    #endregion
    #region 设置帮会大厅信息

    private void SetGangHallAll()
    {
        SetGangHallInfo();
        SetGangHallLog();
    }

    /// <summary>
    /// Returns without changes while no gang info is cached. The icon sprite name is built from the
    /// icon id appended to a fixed prefix.
    /// </summary>
    private void SetGangHallInfo()
    {
        GangMyVo gangMyVo = GlobalData.GangDataMng.GetGangInfo();
        if (gangMyVo == null) return;

        spriteIcon.spriteName = "gonghui-" + gangMyVo.IconId;

        labelGangName.text = gangMyVo.Name;
        labelChairman.text = LS.Str("gang_xinxi01") + gangMyVo.ChairmanName;
        labelID.text = LS.Str("gang_xinxi02") + GlobalData.GangDataMng.gangId;
        labelLevel.text = LS.Str("gang_xinxi03") + gangMyVo.Level;
        labelContribute.text = LS.Str("gang_xinxi04");

        int maxContruib = GlobalData.GangDataMng.GetLevelData(gangMyVo.Level).exp;
        labelContributeValue.text = string.Format("{0}/{1}", gangMyVo.TotalContribute, maxContruib);

        // The float division gives the fill ratio. For example, 300 contribution against a 1200
        // exp requirement gives 0.25. A zero requirement gives Infinity or NaN, not an exception.
        progressBarContribute.value = (float)gangMyVo.TotalContribute / (float)maxContruib;
    }

    /// <summary>
    /// Destroys the previous log items and rebuilds the list from the cached log data.
    /// </summary>
    private void SetGangHallLog()
    {
        for (int i = 0; i < gangLogs.Count; i++)
        {
            UnityEngine.GameObject.Destroy(gangLogs[i].gameObject);
        }
        gangLogs.Clear();
        scrollViewHeight = 0;

        List<GangLogVo> gangLogDatas = GlobalData.GangDataMng.GetGangLog();
        if (gangLogDatas.Count > 0)
        {
            for (int i = 0; i < gangLogDatas.Count; i++)
            {
                GameObject go = NGUITools.AddChild(grid, this.gangLogItem);
                go.SetActive(true);
                GangLogItem gangLogItem = go.GetComponent<GangLogItem>();
                gangLogItem.SetData(gangLogDatas[i]);

                gangLogs.Add(gangLogItem);

                // Each item is placed at the running height after adding its own height. For
                // example, heights 40 and 60 put the first item at y 40 and the second at y 100.
                scrollViewHeight += gangLogItem.height;
                gangLogItem.transform.localPosition = new Vector3(0, scrollViewHeight);
                // SpringPanel is restarted on every pass, so the target that stays is the last
                // one: the start position moved down by the total height.
                SpringPanel.Begin(scrollViewLog.gameObject, new Vector3(scrollViewPos.x, scrollViewPos.y - scrollViewHeight), 5.0f);
            }
        }
    }

    public void SetNotice(string text)
    {
        // A null or empty notice is replaced by the default localized notice text.
        if (string.IsNullOrEmpty(text))
            text = LS.Str("gang_gonggao");
        labelNotice.text = text;
    }

    /// <summary>
    /// Chooses the war notice from log texts 10 to 13 by war state. For rest and battle, {LEVEL} is
    /// replaced with the value of common row 2062004. Only the signup state shows the gang effect,
    /// passing isApply on. Any other state leaves the label and effect unchanged.
    /// </summary>
    public void SetGangWarNotice(GangWarBattleState gangWarBattleState, bool isApply)
    {
        CommonData gangLevelEnv = (CommonData)DATA.GetItemInFileById("common", 2062004);
        switch (gangWarBattleState)
        {
            //非帮会战期
            case GangWarBattleState.GangWarStateRest:
                labelGangWarNotice.text = GlobalData.GangDataMng.GangLogDic[10].Replace("{LEVEL}", gangLevelEnv.val);
                gangMainPanel.HideGangEffect();
                break;
            //报名截止
            case GangWarBattleState.BaomingJieshu:
                labelGangWarNotice.text = GlobalData.GangDataMng.GangLogDic[11];
                gangMainPanel.HideGangEffect();
                break;
            //报名期
            case GangWarBattleState.Baoming:
                labelGangWarNotice.text = GlobalData.GangDataMng.GangLogDic[12];
                gangMainPanel.ShowGangEffect(isApply);
                break;
            //帮会战开启
            case GangWarBattleState.Zhandou:
                labelGangWarNotice.text = GlobalData.GangDataMng.GangLogDic[13].Replace("{LEVEL}", gangLevelEnv.val);
                gangMainPanel.HideGangEffect();
                break;
        }
    }

    /// <summary>
    /// While a dismiss time is set, the notice shows a prefix followed by the time left, which is
    /// the dismiss time minus the current server time. Once the dismiss time is zero or less, it
    /// clears the panel's showDissmissTime flag and shows the saved notice again.
    /// </summary>
    public void RefreshNoticeIfDimiss()
    {
        long now = TimeManager.Instance.ServerTimeNow;
        GangMyVo gangMyVo = GlobalData.GangDataMng.GetGangInfo();

        if (gangMyVo.DismissTime > 0)
        {
            long delay = gangMyVo.DismissTime - now;
            string time = CommonUtil.TimeString(delay);
            labelNotice.text = LS.Str("gang_lghjshsy") + time;
        }
        else
        {
            gangMainPanel.showDissmissTime = false;
            labelNotice.text = gangMyVo.Notice;
        }
    }
    #endregion
}
