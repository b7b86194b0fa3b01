/*
 * Shows the online-reward dialog: a table of OnLineRwardItem rows and a countdown label.
 * Initialize builds the rows from OnLineRewardManage's list, shows the current remaining time, and
 * subscribes to two Messenger events. One event refills the rows after a claim; the other pushes
 * new remaining times. Dispose removes the same two listeners so a closed panel stops receiving
 * updates.
 */
using UnityEngine;
using System.Collections.Generic;

public class OnLineRwardPanel : DomamolDialogBase
{
    private GameObject btn_back;
    private UILabel lbl_title;
    private UILabel lbl_lastRewardInfo;
    private UITable tab_rewardTable;
    private GameObject go_rewardItem;
    /// <summary>
    /// Row controllers in the same order as the manager's list; the refresh path matches them to
    /// that list by index.
    /// </summary>
    private List<OnLineRwardItem> listObject = new List<OnLineRwardItem>();


    protected override void Initialize()
    {
        base.Initialize();
        btn_back = Find("btn_back") as GameObject;
        lbl_title = Find("lbl_title") as UILabel;
        lbl_lastRewardInfo = Find("lbl_lastRewardInfo") as UILabel;
        tab_rewardTable = Find("go_table") as UITable;
        go_rewardItem = Find("go_rewardItem") as GameObject;

        lbl_title.text = LS.Str("zaixianjiangli_02");

        UIEventListener.Get(btn_back).onClick += OnClickClose;
        SetRewardItem();
        SetLastTime(OnLineRewardManage.GetInstance().RemainTime);
        Messenger.AddListener(OnLineRewardManage.ONLINERWARD_GETRWARD, SetRewardItem);
        Messenger.AddListener<long>(OnLineRewardManage.ONLINERWARD_CHANGETIME, SetLastTime);
    }


    /// <summary>
    /// 设置在线奖励倒计时
    /// </summary>
    public void SetLastTime(long _time)
    {
        // At zero or below, the label shows a fixed text and an info request is sent again. Every
        // such call sends one more request.
        if (_time <= 0)
        {
            lbl_lastRewardInfo.text = LS.Str("zaixianjiangli_06");

            //请求在线奖励数据更新
            ActivityModel.Instance.CG_DAILY_ONLINE_TASK_INFO();

        }
        else
        {
            // Re-activates the label in case something else hid it.
            lbl_lastRewardInfo.gameObject.SetActive(true);
            lbl_lastRewardInfo.text = setLastTimeStr(_time);
        }
    }

    public string setLastTimeStr(long time)
    {
        // A negative time is clamped to 0, so it shows as 0, 0, 0.
        time = time < 0 ? 0 : time;
        // Splits the time greedily. Whole hours come first, then whole minutes from the remainder,
        // then seconds from what is left. The last step casts to int before dividing.
        int hours = (int)(time / (GameUtils.Hour2MillionSecond));
        long hoursTotalMilliseconds = hours * GameUtils.Hour2MillionSecond;
        int minutes = (int)((time - hoursTotalMilliseconds) / (GameUtils.Minute2MillionSecond));
        long minutesTotalMilliseconds = minutes * GameUtils.Minute2MillionSecond;
        int seconds = (int)(time - hoursTotalMilliseconds - minutesTotalMilliseconds) / (GameUtils.Second2MillionSecond);

        return string.Format(LS.Str("zaixianjiangli_03"), hours, minutes, seconds);
    }
    protected override void Dispose()
    {
        Messenger.RemoveListener(OnLineRewardManage.ONLINERWARD_GETRWARD, SetRewardItem);
        Messenger.RemoveListener<long>(OnLineRewardManage.ONLINERWARD_CHANGETIME, SetLastTime);
    }

    //设置奖品
    public void SetRewardItem()
    {
        List<onLineRewardVo> list = OnLineRewardManage.GetInstance().m_listOnLineRewardVo;
        // The first call creates one row per list entry. Later calls only refresh the existing
        // rows and create none.
        if (listObject.Count == 0)
        {
            for (int i = 0, count = list.Count; i < count; i++)
            {
                GameObject pula = null;
                pula = NGUITools.AddChild(tab_rewardTable.gameObject, go_rewardItem);
                pula.transform.parent = tab_rewardTable.transform;
                pula.transform.localScale = new Vector3(1, 1, 1);
                pula.SetActive(true);
                // Initialize is called by hand before SetData because SetData uses the labels and
                // buttons that Initialize finds.
                OnLineRwardItem LeftDayManage = ScriptManager.Instance.WrapperScriptBehaviour<OnLineRwardItem>(pula, string.Empty);
                LeftDayManage.Initialize();
                LeftDayManage.SetData(list[i]);
                listObject.Add(LeftDayManage);
            }
            tab_rewardTable.Reposition();
        }
        else
        {
            for (int i = 0, count = listObject.Count; i < count; i++)
            {
                // Reads list[i] for each existing row, so the list must still hold at least as
                // many entries as there are rows.
                listObject[i].SetData(list[i]);
            }
        }
    }


    private void OnClickClose(GameObject go)
    {
        Close();
    }
}
