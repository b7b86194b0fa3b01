/*
 * Runs the gang mission dialog. Initialize clones showMissionCount rows once under the grid, and
 * Show hides the grid while it asks the server for tasks. Each reply handler rebuilds missionList
 * by joining the packet's task ids with the TaskData config, but only SetMission pushes that list
 * into the rows and shows the grid again. Accepting, submitting and refreshing go through
 * GangController after confirmation dialogs that check diamonds and VIP level. SubmitTask records
 * lastMission so ShowTip can float its rewards. FlushToFront re-counts owned items on every row
 * and on the open source panel.
 */
using System.Collections.Generic;
using UnityEngine;

public class GangMissionPanel : JallavanDialogBase, WindowSrcBase
{
    /// <summary>
    /// Shown on the refresh label and used as the minimum diamond balance for a refresh.
    /// </summary>
    const int needDiamond = 10;  // 需要的钻石值

    private UILabel labelTitle;														// 标题

    private UILabel labelCount;                                                     // 可完成任务

    private UILabel labelRefresh;                                                   // 刷新

    private UILabel lblCoinNum;                                                        // 当前帮会资金


    private GameObject backBtn;                                                     // 返回

    private GameObject refreshBtn;                                                  // 刷新

    private GameObject missionParent;

    private GameObject missionItem;

    private List<GangMissionVO> missionList = new List<GangMissionVO>();

    /// <summary>
    /// Read in Initialize to size items and clone the rows, and again as the loop bound in
    /// SetMission.
    /// </summary>
    public int showMissionCount = 3;                                              // 显示几条任务 

    private GangMissionItem[] items;                                                // 主UI显示最多的任务

    /// <summary>
    /// Set by SubmitTask; ShowTip reads its coin and contribute values.
    /// </summary>
    private GangMissionVO lastMission;
    /// <summary>
    /// Set by a row when its output button opens the source panel; FlushToFront refreshes that
    /// row's count.
    /// </summary>
    public GangMissionItem lastItem;

    /// <summary>
    /// Counts from the server; LeftMissionCount 0 blocks refresh and hides every row.
    /// </summary>
    public int LeftMissionCount;

    public int MaxMissionCount;


    protected override void Initialize()															// 初始化
    {
        base.Initialize();
        labelTitle = Find("Label_Title") as UILabel;
        labelTitle.text = LS.Str("gang_gonghuirw");
        labelCount = Find("LabelCount") as UILabel;
        labelRefresh = Find("LabelRefresh") as UILabel;
        lblCoinNum = Find("lblNum") as UILabel;
        labelRefresh.text = needDiamond + " " + LS.Str("common_refresh"); 
             

        backBtn = Find("Button_Back") as GameObject;
        refreshBtn = Find("RefreshBtn") as GameObject;
        missionParent = Find("UIGrid") as GameObject;
        missionItem = Find("MissionItem") as GameObject;
               
        items = new GangMissionItem[showMissionCount];

        // Each clone gets a GangMissionItem linked back to this panel so its button click returns
        // to OnMissionBtnClick.
        for (int i = 0; i < showMissionCount; i++)
        {
            GameObject g = NGUITools.AddChild(missionParent, missionItem);
            items[i] = g.AddMissingComponent<GangMissionItem>();
            items[i].SetGangMission(this);
        }
             
        missionParent.GetComponent<UIGrid>().repositionNow = true;

        UIEventListener.Get(backBtn).onClick = Close;
        UIEventListener.Get(refreshBtn).onClick = OnRefreshClick;

    }
    //要打开的时候
    protected override void Show()
    {
        base.Show();
        // Hidden until SetMission shows the rebuilt rows.
        missionParent.SetActive(false);
        AudioManager.Play(AudioEnum.Audio_Popup_Window);

        GangController.Instance.CG_GANG_TASKS();
    }

    private void MissionCompleted()
    {
        SetMission();
    }

    private GangMissionItem GetAcceptMission()
    {
        // Returns the first active row whose mission has state 1, or null if none.
        GangMissionItem item = null;
        for (int i = 0; i < items.Length; i++)
        {
            if (items[i].gameObject.activeSelf && items[i].MissionVo.state == 1)
            {
                item = items[i];
                break;
            }
        }
        return item;
    }

    public void OnMissionBtnClick(GangMissionItem gangMissionItem)
    {
        GangMissionItem item = GetAcceptMission();

        // When a different row already has state 1, a confirmation comes first, and then the
        // clicked mission is sent to be accepted.
        if (item != null && item != gangMissionItem)
        {
            ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("gang_ycznjyg"),delegate()
            {
                GangMissionVO vo = gangMissionItem.MissionVo;
                int missionId = vo.missionId;
                GangController.Instance.CG_GANG_ACCEPT_TASKS(missionId);
            }, LS.Str("queren_04"));
            return;
        }

        GangMissionVO missionVo = gangMissionItem.MissionVo;
        int missionId2 = missionVo.missionId;
        if (missionVo.state == 0)
        {// 接受任务

            GangController.Instance.CG_GANG_ACCEPT_TASKS(missionId2);
        }
        else if (missionVo.state == 1)
        {
            // 先判断vip 是否>=5

            int itemId = gangMissionItem.GetItemId();
            int itemNum = gangMissionItem.GetItemNum();
            int hasItemNum = GlobalData.ItemDataMng.GetItemNumByModelId(itemId);
            int vipLevel = GlobalData.VipMng.CurrentVipLevel;
            // With VIP 5 or more, a shortfall goes to SubmitMissionButNotEnough; below 5, the
            // mission is submitted whatever the count. For example, VIP 6 owning 2 of 5 sees the
            // shortfall dialog, while VIP 3 submits at once.
            if (vipLevel >= 5)
            {

                if (hasItemNum >= itemNum)
                {  // 提交任务

                    SubmitTask(missionVo);
                }
                else
                {// 提交任务，数量不够是否补全

                    SubmitMissionButNotEnough(missionVo);
                }
            }
            else
            {
                // 提交任务
                SubmitTask(missionVo);
            }

        }
    }


    private void SubmitMissionButNotEnough(GangMissionVO vo)
    {
        ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("gang_shenshangdaojubz"), delegate()
        {
            // Needs at least 50 diamonds to submit; otherwise a second dialog offers the shop.
            if (GlobalData.PlayerVo.diamond >= 50)
            {
                SubmitTask(vo);
            }
            else
            {
                ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("common_zuanshibugou"), delegate() 
                {
                    // The shop opens only when recharge is enabled; otherwise an error tooltip
                    // shows.
                    if (!GameCommonValue.OpenRecharge)
                    {
                        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
                        return;
                    }
                    AudioManager.Play(AudioEnum.Audio_Popup_Window);
                    WindowStack.Instance.OpenWindow(WindowResId.ShopPanel);


                }, LS.Str("queren_15"));

                
            }
        }, LS.Str("queren_04"));
    }

    // 设置任务数据

    public void SetMission()
    {
        missionParent.SetActive(true);

        // The count label changes only once MaxMissionCount is positive.
        if (MaxMissionCount > 0)
        {
            labelCount.text = LS.Str("gang_kewanchengrw") + LeftMissionCount + "/" + MaxMissionCount;
        }

        if (LeftMissionCount == 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_jinrirenwuyiwancheng"));

            for (int i = 0; i < showMissionCount; i++)
            {
                items[i].gameObject.SetActive(false);
            }
        }
        else
        {
            // Rows past the list length are hidden; with two missions and three rows, rows 0 and 1
            // show and row 2 hides.
            List<GangMissionVO> missionList = this.missionList;
            for (int i = 0; i < showMissionCount; i++)
            {
                if (i < missionList.Count)
                {
                    items[i].gameObject.SetActive(true);
                    items[i].Show(missionList[i]);
                }
                else
                {
                    items[i].gameObject.SetActive(false);
                }
            }
        }
        

    }

    private void OnRefreshClick(GameObject obj)
    {
        // No refresh once no missions are left.
        if (LeftMissionCount == 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_jinrirenwuyiwancheng"));
            return;
        }

        bool flag = false;
        GangMissionItem item = null;
        for (int i = 0; i < items.Length; i++)
        {
            if (items[i].gameObject.activeSelf && items[i].MissionVo.state == 1)
            {
                flag = true;
                item = items[i];
                break;
            }
        }
        // An accepted mission adds an extra confirmation, then QuitMissionAndRefresh asks again,
        // so the player confirms twice.
        if (flag)
        {
            ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("gang_fangqirenwushuaxin"), delegate()
            {
                QuitMissionAndRefresh();
            }, LS.Str("queren_04"));
        }
        else
        {
            QuitMissionAndRefresh();
        }

    }


    // 放弃现在任务重新刷一个
    void QuitMissionAndRefresh()
    {
        ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("gang_xiaohaozuanshisx"), delegate()
        {
            // The refresh request goes out only when the balance covers needDiamond; otherwise the
            // shop offer follows.
            if (GlobalData.PlayerVo.diamond >= needDiamond)
            {
                GangController.Instance.CG_GANG_REFRESH_TASK();
            }
            else
            {
                ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("common_zuanshibugou"), delegate()
                {
                    if (!GameCommonValue.OpenRecharge)
                    {
                        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
                        return;
                    }

                    AudioManager.Play(AudioEnum.Audio_First_Window);
                    WindowStack.Instance.OpenWindow(WindowResId.ShopPanel);
                }, LS.Str("queren_15"));
            }

        }, LS.Str("queren_04"));
    }



    /// <summary>
    /// Full task list reply; the only handler that also sets MaxMissionCount.
    /// </summary>
    public void SetMissionData(C2035_GC_GANG_TASKS tasks)
    {
        LeftMissionCount = tasks.leftCount;
        MaxMissionCount = tasks.maxCount;
        lblCoinNum.text = tasks.gangCoin.ToString();
        missionList.Clear();
        foreach (var temp in tasks.taskList)
        {
            GangMissionVO vo = new GangMissionVO();
            vo.missionId = temp.taskId;
            // Name, text, rewards, stars and consume id come from the config entry for the task
            // id; only state comes from the packet.
            Gang_taskData gdata = GlobalData.GangDataMng.TaskData[vo.missionId];
            vo.name = gdata.name;
            vo.info = gdata.des;
            vo.contribute = gdata.cont;
            vo.coin = gdata.coin;
            vo.star = gdata.star;
            vo.state = temp.isAccept;
            vo.consumeId = gdata.consumeId;
            missionList.Add(vo);
        }
    }

    /// <summary>
    /// Rebuilds the list from the accept reply in the same way, updating states only.
    /// </summary>
    public void AcceptMission(C2035_GC_GANG_ACCEPT_TASK acceptInfo)
    {
        missionList.Clear();
        foreach (var temp in acceptInfo.taskList)
        {
            GangMissionVO vo = new GangMissionVO();
            vo.missionId = temp.taskId;
            Gang_taskData gdata = GlobalData.GangDataMng.TaskData[vo.missionId];
            vo.name = gdata.name;
            vo.info = gdata.des;
            vo.contribute = gdata.cont;
            vo.coin = gdata.coin;
            vo.star = gdata.star;
            vo.state = temp.isAccept;
            vo.consumeId = gdata.consumeId;
            missionList.Add(vo);
        }
    }

    /// <summary>
    /// Rebuilds the list from the refresh reply; the counts and coin label are left as they were.
    /// </summary>
    public void RefreshMission(C2035_GC_GANG_REFRESH_TASK tasks)
    {
        missionList.Clear();
        foreach (var temp in tasks.taskList)
        {
            GangMissionVO vo = new GangMissionVO();
            vo.missionId = temp.taskId;
            Gang_taskData gdata = GlobalData.GangDataMng.TaskData[vo.missionId];
            vo.name = gdata.name;
            vo.info = gdata.des;
            vo.consumeId = gdata.consumeId;
            vo.contribute = gdata.cont;
            vo.coin = gdata.coin;
            vo.star = gdata.star;
            vo.state = temp.isAccept;
            missionList.Add(vo);
        }
    }

    public void ShowTip()
    {
        if (lastMission != null)
        {
            // Both reward tips start at the same fixed position, the coin tip first and the
            // contribute tip second.
            Vector3 worldPosition = new Vector3(0, -260, 0);
            MoveUpTip.ShowGangCoin(gameObject, worldPosition, lastMission.coin, 0);
            MoveUpTip.ShowGangContribute(gameObject, worldPosition, lastMission.contribute, 0.3f);
        }
    }

    /// <summary>
    /// Updates the left count and the gang coin, but not MaxMissionCount, before rebuilding the
    /// list.
    /// </summary>
    public void MissionCompleted(C2035_GC_GANG_SUBMIT_TASK submitTask)
    {
        LeftMissionCount = submitTask.leftCount;
        lblCoinNum.text = submitTask.gangCoin.ToString();
        missionList.Clear();
        foreach (var temp in submitTask.taskList)
        {
            GangMissionVO vo = new GangMissionVO();
            vo.missionId = temp.taskId;
            Gang_taskData gdata = GlobalData.GangDataMng.TaskData[vo.missionId];
            vo.name = gdata.name;
            vo.info = gdata.des;
            vo.contribute = gdata.cont;
            vo.coin = gdata.coin;
            vo.star = gdata.star;
            vo.state = temp.isAccept;
            vo.consumeId = gdata.consumeId;
            missionList.Add(vo);
        }
    }

    // 提交任务
    public void SubmitTask(GangMissionVO missonVo)
    {
        // Records the mission before sending so ShowTip can show its rewards once the reply
        // arrives.
        lastMission = missonVo;
        GangController.Instance.CG_GANG_SUBMIT_TASK(missonVo.missionId);
    }

    private void RefrshConsumeNum()
    {
        // Re-counts every row, including hidden ones.
        for (int i = 0; i < items.Length; i++)
        {
            items[i].SetConsumeNum();
        }
    }

    
    /// <summary>
    /// Refreshes row counts, then the source panel of the row that opened it, if any.
    /// </summary>
    public void FlushToFront()
    {
        RefrshConsumeNum();
        if (lastItem != null)
        {
            lastItem.RefreshOutPutNum();
        }
    }
}
