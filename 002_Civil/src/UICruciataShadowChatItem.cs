/*
 * Renders one war-god log line in a list. SetData builds the message text and sizes the item's
 * collider to the label. When logEndTime is ahead of server time, it runs a one-second timer that
 * counts down in lblTime and turns the help button black when time runs out. ClickToHelp reads the
 * shared next-help time, then either raises a HELPONE event with the log id or shows an error
 * tooltip.
 */
using System;
using UnityEngine;

public class UICruciataShadowChatItem : UIItemRenderer
{
    private UILabel lblMsg;
    private UILabel lblHelp;
    private UILabel lblTime;
    private UISprite btnToHelp;
    private BoxCollider itemBox;

    private int itemHeight;
    private TimerTask timerTask;
    private listWarGodLog logData;

    /// <summary>
    /// Extra height added under the message: 80 for help-request entries (logType 1) and 20 for all
    /// others.
    /// </summary>
    private readonly int HELPBTNWIDTH = 80;
    private readonly int NORMALBTNWIDTH = 20;

    public int Height
    {
        get{return itemHeight;}
    }
    protected override void Start()
    {
        btnToHelp=this.transform.FindChild("BtnHelp").GetComponent<UISprite>();
        UIEventListener.Get(btnToHelp.gameObject).onClick=ClickToHelp;
        lblHelp = btnToHelp.transform.FindChild("Label").GetComponent<UILabel>();
        lblHelp.text = LS.Str("wargod_36");

        lblTime = this.transform.FindChild("LabelTime").GetComponent<UILabel>();
        lblMsg = this.transform.FindChild("LabelMsg").GetComponent<UILabel>();
        itemBox = lblMsg.GetComponent<BoxCollider>();

        isStart = true;
        base.Start();
    }

    public void SetData(listWarGodLog mData)
    {
        // Start runs lazily so SetData also works when called before Unity has run Start.
        if (!isStart)
        {
            Start();
        }

        logData= mData;
        if (this.logData == null)
        {
            return;
        }

        string msg = string.Empty;
        // logType -1 skips the template lookup, so the line is just the formatted time and a
        // space.
        if (logData.logType != -1)
        {
            var messData = (War_god_logData)DATA.GetItemInFileById("war_god_log", logData.logType);

            msg = GameTextResolve.TextParseKey(LS.Str(messData.info), logData.textParamsMap);
        }
      
        lblMsg.text = TimeUtility.FormatDate(logData.logTime) + " "+ msg;
        lblMsg.MakePixelPerfect();

        // For example, a 40-pixel label on a logType 1 entry gives 120, and the collider follows
        // so clicks cover the whole entry.
        itemHeight = lblMsg.height + (logData.logType == 1 ? HELPBTNWIDTH : NORMALBTNWIDTH);
        itemBox.size = new Vector3(itemBox.size.x, itemHeight);

        btnToHelp.gameObject.SetActive(logData.logType == 1 ? true : false);
        lblTime.gameObject.SetActive(logData.logType == 1 ? true : false);
        // The countdown starts whenever logEndTime is ahead, whatever the logType. The old task is
        // unregistered first so a reused item never runs two timers.
        if (logData.logEndTime - TimeManager.Instance.ServerTimeNow > 0)
        {
            SetHelpBtnColor(true);

            TimerTaskManager.Instance.UnRegister(timerTask);
            timerTask = TimerTaskManager.Instance.RegisterLoop(UpdateTime, 1f);
        }
        else
        {
            SetHelpBtnColor(false);

            lblTime.text = "00:00";
        }
    }

    private void SetHelpBtnColor(bool isLight)
    {
        // The colour doubles as state: ClickToHelp only acts when it is white.
        btnToHelp.color = isLight ? Color.white : Color.black;
    }

    private void UpdateTime()
    {
        long surplusTime = logData.logEndTime - TimeManager.Instance.ServerTimeNow;
        if (surplusTime <= 0)
        {
            TimerTaskManager.Instance.UnRegister(timerTask);
            lblTime.text = "00:00";
            SetHelpBtnColor(false);
            return;
        }

        var endTimeStr = TimeUtility.FormatSecTime(surplusTime, 2);
        lblTime.text = endTimeStr.ToString();
    }

    private void ClickToHelp(GameObject go)
    {
        // The time left until nextHelpTime is divided by 1000 for the wait tooltip; zero or below
        // means no wait.
        long countDown = (GlobalData.CruciataGodDataMng.BaseData.nextHelpTime - TimeManager.Instance.ServerTimeNow) / 1000;

        if (btnToHelp.color == Color.white
            && logData.logEndTime - TimeManager.Instance.ServerTimeNow > 0
            && countDown <=0)
        {
            // Helping on one's own request is refused with a tooltip.
            if (logData.playerId != GlobalData.PlayerVo.playerId)
            {
                if (eventHandler != null)
                {
                    eventHandler.Invoke(CruciataShadowEvent.HELPONE.ToString(), logData.id);
                }

            }
            else
            {
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("wargod_34"));
            }
        }

        // This is a separate check, so a lit button during the wait shows the remaining count
        // instead of acting.
        if (btnToHelp.color == Color.white && countDown > 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(String.Format(LS.Str("wargod_17"), countDown));
        }
    }
}
